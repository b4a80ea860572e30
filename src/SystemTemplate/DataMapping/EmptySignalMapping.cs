using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using System;
using System.Xml;
using Telerik.OpenAccess;
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    //*****************
    // Class Definition
    //*****************
    /// <summary>
    /// The EmptySignalMapping refers in an EmptySignal to an already existing SystemSignal.
    /// </summary>
    [ContextID(101, 500, 130)]
    [Persistent]
    public class EmptySignalMapping : ARObject, IEmptySignalMapping
    {
        //*************
        // Fields
        //*************
        private ObjectReference systemSignalRef;
        /// <summary>
        /// Stays null until SystemSignalRef is first read; all access to systemSignalRef from
        /// outside goes through that descriptor.
        /// </summary>
        private IORPropertyDescriptor<ISystemSignal> systemSignalRefDescriptor;
        //*************
        // Constructors
        //*************
        /// <summary>
        /// Constructor for ORM purposes. Should not be used for common purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EmptySignalMapping() : base()
        {
        }
        /// <summary>
        /// Constructor for EmptySignalMapping.
        /// </summary>
        /// <param name="owner">Value for the owner.</param>
        public EmptySignalMapping(BaseElement owner)
            : base(owner)
        {
        }
        /// <summary>
        /// Copy constructor.
        /// Please note that this library does not copy object references since
        /// this operation cannot be performed in an automatic way.
        /// </summary>
        /// <param name="source">The EmptySignalMapping to copy from.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">Data to customize the copy process.</param>
        protected EmptySignalMapping(EmptySignalMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        //**************
        // Properties
        //**************
        /// <summary>
        /// Gets the SystemSignalRef property descriptor for the AUTOSAR 4.0 version.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<ISystemSignal> SystemSignalRef
        {
            get
            {
                // The descriptor is built lazily on first access and cached, so every caller gets
                // the same instance bound to this object.
                if (this.systemSignalRefDescriptor == null)
                {
                    ORPropertyDescriptor<ISystemSignal>.Checks checks = new ORPropertyDescriptor<ISystemSignal>.Checks();
                    // The getter and setter delegates cast the owner back to EmptySignalMapping
                    // and touch systemSignalRef directly, so the descriptor only works for owners
                    // of this type.
                    ORPropertyDescriptor<ISystemSignal> descriptor = new ORPropertyDescriptor<ISystemSignal>("SystemSignalRef", this, delegate(BaseElement owner)
                                                                                                                                           {
                                                                                                                                               // The delegates read and write the raw field; the
                                                                                                                                               // descriptor, not the field, is the access path
                                                                                                                                               // other code uses to change the reference.
                                                                                                                                               return ((EmptySignalMapping)owner).systemSignalRef;
                                                                                                                                           },
                                                                                                                                           delegate(BaseElement owner, ObjectReference value)
                                                                                                                                           {
                                                                                                                                               ((EmptySignalMapping)owner).systemSignalRef = value;
                                                                                                                                           }, checks,
                                                                                                                                           true, true
                                                                                                                                           );
                    this.systemSignalRefDescriptor = descriptor;
                }
                return this.systemSignalRefDescriptor;
            }
        }
        //*****************
        // Methods
        //*****************
        /// <summary>
        /// Creates a new instance for this object.
        /// </summary>
        /// <param name="newOwner">The owner of the new copy.</param>
        /// <param name="copyProtocol">Data to customize the copy process.</param>
        /// <returns>The created element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor adds nothing beyond the base, so systemSignalRef is left unset
            // on the copy and the new mapping starts with no SystemSignal reference.
            return new EmptySignalMapping(this, newOwner, copyProtocol);
        }
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads the inherited content first; the reader must then be positioned
            // on the optional SYSTEM-SIGNAL-REF element, so this call has to stay before the check
            // below.
            base.ReadFromXml(reader, header);
            // The reference is cleared before reading so that an element without SYSTEM-SIGNAL-REF
            // leaves the mapping empty instead of keeping a reference from earlier content.
            this.SystemSignalRef.Clear();
            // IsStartElement checks the reader's current element against the namespace already in
            // use, so the reference is only read when it directly follows what the base class
            // consumed.
            if (reader.IsStartElement("SYSTEM-SIGNAL-REF", reader.NamespaceURI))
            {
                string path;
                string defaultType;
                this.SystemSignalRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out defaultType),
                            path, defaultType);
            }
        }
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first so the output keeps the same element order that
            // ReadFromXml expects.
            base.WriteToXml(writer);
            // A mapping that never had a reference set writes no SYSTEM-SIGNAL-REF element at all.
            if (null != this.systemSignalRef)
            {
                // The reference is exported only when its export path is non-empty, so a reference
                // whose path is null or "" is dropped silently from the XML.
                if (null != this.systemSignalRef.ReferenceState.ExportInformation.Path 
                    && !string.IsNullOrEmpty(this.systemSignalRef.ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.systemSignalRef, "SYSTEM-SIGNAL-REF");
                }
            }
        }
	}
}
