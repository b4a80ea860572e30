/*
 * Entity that maps an AUTOSAR sender-receiver data element, held as an instance reference, to a
 * system signal, held as an object reference. Both values are exposed as property descriptors that
 * are created on first access. The descriptors' getter and setter lambdas call the OpenAccess
 * static accessors, so reads and writes take part in state-manager loading and change tracking.
 * XML reading and writing handle the DATA-ELEMENT-IREF and SYSTEM-SIGNAL-REF child elements, in
 * that order, after the base class content.
 */
using System;
using System.Xml;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 500, 141)]
    [Telerik.OpenAccess.Persistent]
    public partial class SenderReceiverToSignalMapping : DataMapping, ISenderReceiverToSignalMapping, IDataMapping, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        private VariableDataPrototypeInSystemInstanceRef dataElementIref;
        private ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> dataElementIrefDescriptor;
        private ObjectReference systemSignalRef;
        private IORPropertyDescriptor<ISystemSignal> systemSignalRefDescriptor;

#region ArMetamodelProperties
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter()]
        public ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> DataElementIref
        {
            get
            {
                // The descriptor is created on first access and then reused for the lifetime of
                // the instance.
                if (dataElementIrefDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>.Checks descriptor = new CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>.Checks();
                    // The third lambda creates a new VariableDataPrototypeInSystemInstanceRef
                    // owned by this mapping. ReadFromXml relies on it through SetNew when no
                    // instance reference exists yet.
                    dataElementIrefDescriptor = new CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>("DataElementIref", this, (owner) => { return OpenAccessEnhancedGetdataElementIref(((SenderReceiverToSignalMapping)owner)); }, (owner, value) => { OpenAccessEnhancedSetdataElementIref(((SenderReceiverToSignalMapping)owner), value); }, (owner) => { return new VariableDataPrototypeInSystemInstanceRef((SenderReceiverToSignalMapping)owner); }, descriptor, isVisible:true, isMandatory:true);
                }
                return dataElementIrefDescriptor;
            }
        }

        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter()]
        public IORPropertyDescriptor<ISystemSignal> SystemSignalRef
        {
            get
            {
                if (systemSignalRefDescriptor == null)
                {
                    ORPropertyDescriptor<ISystemSignal>.Checks descriptor = new ORPropertyDescriptor<ISystemSignal>.Checks();
                    // Unlike DataElementIref, this descriptor has no creation lambda, because the
                    // value is a reference that is only set or cleared.
                    systemSignalRefDescriptor = new ORPropertyDescriptor<ISystemSignal>("SystemSignalRef", this, (owner) => { return OpenAccessEnhancedGetsystemSignalRef(((SenderReceiverToSignalMapping)owner)); }, (owner, value) => { OpenAccessEnhancedSetsystemSignalRef(((SenderReceiverToSignalMapping)owner), value); }, descriptor, isVisible:true, isMandatory:true);
                }
                return systemSignalRefDescriptor;
            }
        }
#endregion

#region OpenAccessEntityElementImplementations
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Creates the copy through the protected copy constructor, which passes the source,
            // new owner and copy protocol to DataMapping.
            return new SenderReceiverToSignalMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Used by the registry factory and by OpenAccessEnhancedNewInstance.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SenderReceiverToSignalMapping()
        {
        }

        public SenderReceiverToSignalMapping(BaseElement owner)
            : base(owner)
        {
        }

        protected SenderReceiverToSignalMapping(SenderReceiverToSignalMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first, because the reader moves forward through the child
            // elements and these two elements follow it.
            base.ReadFromXml(reader, header);

            if (reader.IsStartElement("DATA-ELEMENT-IREF", reader.NamespaceURI))
            {
                // An existing instance reference is reused and read in place. A new one is created
                // only when none exists.
                ARObject dataElementIref = (ARObject)DataElementIref.Value;
                if (dataElementIref == null)
                {
                    dataElementIref = (ARObject)DataElementIref.SetNew();
                }
                dataElementIref.ReadFromXml(reader);
                // Moves the reader past the element just read, so the check for SYSTEM-SIGNAL-REF
                // starts at the next element.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (DataElementIref.Value != null)
            {
                // When the element is missing, a previously held instance reference is cleared so
                // that the entity matches the XML.
                DataElementIref.Clear();
            }

            // The reference is cleared every time, so a missing SYSTEM-SIGNAL-REF element leaves
            // it empty instead of keeping an older value.
            SystemSignalRef.Clear();
            if (reader.IsStartElement("SYSTEM-SIGNAL-REF", reader.NamespaceURI))
            {
                string listName, itemName;
                // ReadObjectReferenceContent returns the reference and passes out the list name
                // and item name, which Set stores with it.
                SystemSignalRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out listName, out itemName), listName, itemName);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // A null instance reference writes no element, which ReadFromXml then reads back as a
            // cleared value.
            if (OpenAccessEnhancedGetdataElementIref(this) != null)
            {
                writer.WriteStartElement("DATA-ELEMENT-IREF");
                OpenAccessEnhancedGetdataElementIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (OpenAccessEnhancedGetsystemSignalRef(this) != null)
            {
                // A reference whose export path is null or empty is left out of the XML, even
                // though the reference itself is set.
                if (string.IsNullOrEmpty(OpenAccessEnhancedGetsystemSignalRef(this).ReferenceState.ExportInformation.Path) == false)
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsystemSignalRef(this), "SYSTEM-SIGNAL-REF");
                }
            }
        }
#endregion
    }
}
