/*
 * Holds three lists for a signal path constraint (operation arguments, signals and references to
 * physical channels) and moves them to and from XML. Each list lives in a private field and is
 * reached through a descriptor that the matching property creates on first access and then reuses.
 * ReadFromXml calls the base reader first, then clears each list and refills it from the
 * OPERATIONS, PHYSICAL-CHANNEL-REFS and SIGNALS elements, in that order. WriteToXml writes the
 * same three elements in the same order and leaves out any list that is empty, so its output
 * matches what the reader expects.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Xml;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    
    [ContextID(101, 500, 159)]
    [Persistent]
    public class PermissibleSignalPath : SignalPathConstraint, IPermissibleSignalPath
    {
        /// <summary>
        /// Created lazily by Operations and cached here, so each instance builds this descriptor at
        /// most once.
        /// </summary>
        private ICreateableListDescriptor<ISwcToSwcOperationArguments> operationsDescriptor;
        
        private IORListDescriptor<IPhysicalChannel> physicalChannelRefsDesriptor;
        
        private ICreateableListDescriptor<ISwcToSwcSignal> signalsDescriptor;
        
        /// <summary>
        /// The backing lists are created by field initializers, so they exist after any
        /// constructor, including the ORM one. The descriptors reach them through an accessor
        /// lambda that casts the given owner back to this type.
        /// </summary>
        private IList<SwcToSwcOperationArguments> operations = new List<SwcToSwcOperationArguments>();
        
        private IList<ObjectReference> physicalChannelRefs = new List<ObjectReference>();
        
        private IList<SwcToSwcSignal> signals = new List<SwcToSwcSignal>();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PermissibleSignalPath" /> class. Avoid this constructor if possible. Use it only it ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected PermissibleSignalPath()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PermissibleSignalPath" /> class, and sets the owner
        /// </summary>
        /// <param name="owner">Determines the owner of the created instance</param>
        public PermissibleSignalPath(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PermissibleSignalPath" /> class, based on another instance of this type
        /// </summary>
        /// <param name="source">The source instance from which to copy data</param>
        /// <param name="newOwner">the owner of this instance</param>
        /// <param name="copyProtocol">the <see cref="ICopyProtocol" /> to use for copying child elements</param>
        protected PermissibleSignalPath(PermissibleSignalPath source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Exposes the operation arguments list. The descriptor gets the list through an accessor
        /// lambda, and a factory lambda builds a new SwcToSwcOperationArguments owned by this
        /// element. ReadFromXml relies on that factory through AddNew.
        /// </summary>
        public ICreateableListDescriptor<ISwcToSwcOperationArguments> Operations
        {
            get
            {
                if ((this.operationsDescriptor == null))
                {
                    CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>.Checks descriptorChecks = new CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>.Checks();
                    CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments> descriptor = new CreateableListDescriptor<ISwcToSwcOperationArguments, SwcToSwcOperationArguments>("Operations", this, ((Func<BaseElement, IList<SwcToSwcOperationArguments>>)(owner => ((PermissibleSignalPath)(owner)).operations)), ((Func<BaseElement, SwcToSwcOperationArguments>)((owner) => {
                                    return new SwcToSwcOperationArguments(((PermissibleSignalPath)(owner)));
                                })), descriptorChecks, true, null, 0, 255);
                    this.operationsDescriptor = descriptor;
                }
                return this.operationsDescriptor;
            }
        }
        
        [UncheckedGetterAttribute()]
        public IORListDescriptor<IPhysicalChannel> PhysicalChannelRefs
        {
            get
            {
                if ((this.physicalChannelRefsDesriptor == null))
                {
                    ORListDescriptor<IPhysicalChannel>.Checks descriptorChecks = new ORListDescriptor<IPhysicalChannel>.Checks();
                    // Unlike Operations and Signals, this descriptor takes no factory. Its entries
                    // are ObjectReference items added with a path and item reference, as
                    // ReadFromXml does. It is given 1 where the other two descriptors are given 0.
                    ORListDescriptor<IPhysicalChannel> descriptor = new ORListDescriptor<IPhysicalChannel>("PhysicalChannelRefs", this, ((Func<BaseElement, IList<ObjectReference>>)(owner => ((PermissibleSignalPath)(owner)).physicalChannelRefs)), descriptorChecks, true, null, 1, 255);
                    this.physicalChannelRefsDesriptor = descriptor;
                }
                return this.physicalChannelRefsDesriptor;
            }
        }
        
        public ICreateableListDescriptor<ISwcToSwcSignal> Signals
        {
            get
            {
                if ((this.signalsDescriptor == null))
                {
                    CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>.Checks descriptorChecks = new CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>.Checks();
                    // Follows the same pattern as Operations, with a factory that creates a
                    // SwcToSwcSignal owned by this element.
                    CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal> descriptor = new CreateableListDescriptor<ISwcToSwcSignal, SwcToSwcSignal>("Signals", this, ((Func<BaseElement, IList<SwcToSwcSignal>>)(owner => ((PermissibleSignalPath)(owner)).signals)), ((Func<BaseElement, SwcToSwcSignal>)((owner) => {
                                    return new SwcToSwcSignal(((PermissibleSignalPath)(owner)));
                                })), descriptorChecks, true, null, 0, 255);
                    this.signalsDescriptor = descriptor;
                }
                return this.signalsDescriptor;
            }
        }
        
        /// <summary>
        /// Creates an element that is a copy of this element
        /// </summary>
        /// <param name="newOwner">the owner of the new instance</param>
        /// <param name="copyProtocol">the <see cref="ICopyProtocol" /> to use for copying child elements</param>
        /// <returns>returns a copy of the current instance</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying goes through the protected copy constructor, which passes the source, the
            // owner and the copy protocol to the base constructor.
            return new PermissibleSignalPath(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads this element from XML
        /// </summary>
        /// <param name="reader">XmlReader instance to read from</param>
        /// <param name="header">XML header</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base part is read first, so the list elements are checked at whatever node
            // follows it.
            base.ReadFromXml(reader, header);
            ((IListDescriptor<ISwcToSwcOperationArguments>)(this.Operations)).Clear();
            // The list was cleared just above, so reading replaces earlier content. If OPERATIONS
            // is absent, the list stays empty, which matches WriteToXml omitting the element for
            // an empty list. IsStartElement only tests the current node, so OPERATIONS must come
            // before the other two sections to be found.
            if (reader.IsStartElement("OPERATIONS", reader.NamespaceURI))
            {
                // An empty element has no children, so it is only skipped. Any
                // other start tag goes to the child loop.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Read steps inside the container, and MoveToContent skips whitespace and
                    // comments, so the loop starts on the first child or on the end tag. For
                    // example, a container with two SWC-TO-SWC-OPERATION-ARGUMENTS children adds
                    // two entries, then stops at the end tag.
                    reader.Read();
                    reader.MoveToContent();
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        // AddNew creates the child through the descriptor's factory and appends
                        // it, so the child is already in the list before its own content is read.
                        ARObject childObj = ((ARObject)(this.Operations.AddNew()));
                        childObj.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Steps past the container's end tag so the next section check sees the
                    // following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            ((IListDescriptor<IPhysicalChannel>)(this.PhysicalChannelRefs)).Clear();
            // The list was cleared just above, so an absent element leaves it empty.
            if (reader.IsStartElement("PHYSICAL-CHANNEL-REFS", reader.NamespaceURI))
            {
                // An empty container reads nothing and falls through to the skip below. The other
                // two sections reach the same result through a separate empty-element branch.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                    // The loop body has no skip of its own, so each pass advances the reader only
                    // through ReadObjectReferenceContent. The path and item reference it returns
                    // are stored with each entry.
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        string path;
                        string itemRef;
                        this.PhysicalChannelRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out itemRef), path, itemRef);
                    }
                }
                // Covers both cases: it steps past an empty element, or past the end tag after the
                // children were read.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            ((IListDescriptor<ISwcToSwcSignal>)(this.Signals)).Clear();
            // Read the same way as OPERATIONS, with each child created by the Signals factory.
            if (reader.IsStartElement("SIGNALS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        ARObject childObj = ((ARObject)(this.Signals.AddNew()));
                        childObj.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        
        /// <summary>
        /// Writes this element to XML
        /// </summary>
        /// <param name="writer">XmlWriter instance to write to</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content goes first, mirroring ReadFromXml, which reads the base part before the
            // lists.
            base.WriteToXml(writer);
            // An empty list writes no element at all. ReadFromXml then finds no OPERATIONS element
            // and leaves its cleared list empty.
            if ((((IListDescriptor<ISwcToSwcOperationArguments>)(this.Operations)).Count > 0))
            {
                writer.WriteStartElement("OPERATIONS");
                foreach (SwcToSwcOperationArguments item in ((IEnumerable<ISwcToSwcOperationArguments>)(this.Operations)))
                {
                    // This method writes the wrapper tag around each item's output. The cast in
                    // the loop matches the only type the Operations factory creates.
                    writer.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Checked on the raw list rather than through the descriptor. The container is written
            // whenever any reference exists, even if every reference is skipped below.
            if ((this.physicalChannelRefs.Count > 0))
            {
                writer.WriteStartElement("PHYSICAL-CHANNEL-REFS");
                foreach (ObjectReference item in this.physicalChannelRefs)
                {
                    // References whose export path is null or empty are left out. With two
                    // references where one has an empty path, only one PHYSICAL-CHANNEL-REF is
                    // written. If none qualify, the container has no children, and the reader's
                    // loop then ends at once.
                    if (!string.IsNullOrEmpty(item.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, item, "PHYSICAL-CHANNEL-REF");
                    }
                }
                writer.WriteEndElement();
            }
            // Written last, after PHYSICAL-CHANNEL-REFS, which keeps the order ReadFromXml
            // expects.
            if ((((IListDescriptor<ISwcToSwcSignal>)(this.Signals)).Count > 0))
            {
                writer.WriteStartElement("SIGNALS");
                foreach (SwcToSwcSignal item in ((IEnumerable<ISwcToSwcSignal>)(this.Signals)))
                {
                    writer.WriteStartElement("SWC-TO-SWC-SIGNAL");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}
