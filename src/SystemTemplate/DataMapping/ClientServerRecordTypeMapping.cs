/*
 * Keeps a client-server record type mapping's list of record element mappings and moves that list
 * to and from XML. The list is reached through a descriptor built on first use. The reader fills
 * the list with one new entry per child element, and the writer emits one child element per entry.
 * Reading lets the base class read its own content first, then clears the list, so a read replaces
 * earlier entries instead of adding to them.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Xml;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

    [Persistent]
[ContextID(101, 0x1f4, 0x7f)]
    public class ClientServerRecordTypeMapping : ClientServerCompositeTypeMapping, IClientServerRecordTypeMapping
    {
        #region Fields

        /// <summary>
        /// Built on first use by RecordElementMappings and kept after that, so every caller shares
        /// one descriptor over the same backing list.
        /// </summary>
        private ICreateableListDescriptor<IClientServerRecordElementMapping> recordElementMappingsDescriptor;

        /// <summary>
        /// Backing store for the descriptor, which reaches it through a lambda that casts its owner
        /// back to this class.
        /// </summary>
        IList<ClientServerRecordElementMapping> recordElementMappings = new List<ClientServerRecordElementMapping>();

        #endregion
        #region Constructors

        [Obsolete("Only ORM purposes")]
        protected ClientServerRecordTypeMapping() { }

        public ClientServerRecordTypeMapping(BaseElement owner) : base(owner) { }

        protected ClientServerRecordTypeMapping(ClientServerRecordTypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol) 
        {
        }

        #endregion
        #region Properties

        public ICreateableListDescriptor<IClientServerRecordElementMapping> RecordElementMappings
        {
            get
            {
                if (recordElementMappingsDescriptor == null)
                {
                                        CreateableListDescriptor<IClientServerRecordElementMapping, ClientServerRecordElementMapping>.Checks checks = new CreateableListDescriptor<IClientServerRecordElementMapping, ClientServerRecordElementMapping>.Checks();
                    // The descriptor gets its list from the backing field and creates each new
                    // entry as a ClientServerRecordElementMapping owned by the element it is
                    // given.
                    CreateableListDescriptor<IClientServerRecordElementMapping, ClientServerRecordElementMapping> instance = new CreateableListDescriptor<IClientServerRecordElementMapping, ClientServerRecordElementMapping>("RecordElementMappings", this, owner => ((ClientServerRecordTypeMapping)owner).recordElementMappings, owner => new ClientServerRecordElementMapping(owner), checks, true, (Func<BaseElement, IMixedContentDescriptor>)null, 0, 255);
                    recordElementMappingsDescriptor = instance;
                }
                return recordElementMappingsDescriptor;
            }
        }

        #endregion
        #region Methods

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ClientServerRecordTypeMapping(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Because the list is cleared before the check, a missing RECORD-ELEMENT-MAPPINGS
            // element leaves the list empty.
            RecordElementMappings.Clear();

            if (reader.IsStartElement("RECORD-ELEMENT-MAPPINGS", reader.NamespaceURI))
            {
                // A self-closing element has no children and no end tag, so it
                // is skipped whole; stepping inside it would read past this element.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    return;
                }
                // Moves past the wrapper's start tag and any whitespace, to the first child or, if
                // there are no children, to the end tag.
                reader.Read();
                reader.MoveToContent();
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    // Each child becomes a new entry that reads itself, and SkipOutToNext then
                    // moves to the next sibling, so the loop stops at the wrapper's end tag.
                    ARObject aRObject = (ARObject)RecordElementMappings.AddNew();
                    aRObject.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                // Moves past the wrapper's end tag, so the caller goes on after it.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // An empty list writes no wrapper, and the reader then gives back an empty list.
            if (RecordElementMappings.Count > 0)
            {
                writer.WriteStartElement("RECORD-ELEMENT-MAPPINGS");
                foreach (ClientServerRecordElementMapping entity in RecordElementMappings)
                {
                    // Each entry writes only its content, so the tag around it is written here.
                    writer.WriteStartElement("CLIENT-SERVER-RECORD-ELEMENT-MAPPING");
                    entity.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
