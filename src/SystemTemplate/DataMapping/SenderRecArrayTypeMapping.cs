using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using System.Collections;
using Telerik.OpenAccess.Metadata;
using System.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    /// <summary>
    /// This class represents sender receiver array type mappings.
    /// 
    /// This class specifies the mapping between sender/receiver array type in the system signal
    /// interface and the according named process data element's array type specified in the ComInterface. 
    ///
    /// </summary>
    [ContextID(101, 500, 136)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public class SenderRecArrayTypeMapping : SenderRecCompositeTypeMapping, ISenderRecArrayTypeMapping
    {

        /// <summary>
        /// Backing list the ORM persists; the descriptor below reads and writes it through a
        /// delegate, so it must stay non-null.
        /// </summary>
        private IList<SenderRecArrayElementMapping> arrayElementMappings = new List<SenderRecArrayElementMapping>();

        /// <summary>
        /// Only for the ORM; bypasses the owner, so the list initializer above is the only setup
        /// such instances get.
        /// </summary>
        [global::System.Obsolete("Only ORM purposes")]
        protected SenderRecArrayTypeMapping()
        {
        }

        /// <summary>
        /// Creates a new instance of type SenderRecArrayTypeMapping.
        /// </summary>
        public SenderRecArrayTypeMapping(BaseElement owner)
        : base(owner)
        {
        }

        /// <summary>
        /// Creates a new instance of type SenderRecArrayTypeMapping.
        /// </summary>
        protected SenderRecArrayTypeMapping(SenderRecArrayTypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Created lazily on first access and cached, so every caller shares one descriptor per
        /// instance.
        /// </summary>
        private ICreateableListDescriptor<ISenderRecArrayElementMapping> arrayElementMappingsDescriptor;

        /// <summary>
        /// Gets the container-like object &quot;ARRAY-ELEMENT-MAPPINGS&quot;.
        ///    Multiplicity [0..* ( == m) ]
        ///    XML element name: &quot;ARRAY-ELEMENT-MAPPINGS&quot;
        /// </summary>
        public ICreateableListDescriptor<ISenderRecArrayElementMapping> ArrayElementMappings
        {
            get
            {
                // Not thread-safe: two concurrent first reads may each build a descriptor, and the
                // last assignment wins.
                if (this.arrayElementMappingsDescriptor == null)
                {
                    CreateableListDescriptor<ISenderRecArrayElementMapping, SenderRecArrayElementMapping>.Checks checks = new CreateableListDescriptor<ISenderRecArrayElementMapping, SenderRecArrayElementMapping>.Checks();
                    // The accessor delegate casts the owner back to this type, so the descriptor
                    // only works with this class as owner.
                    CreateableListDescriptor<ISenderRecArrayElementMapping, SenderRecArrayElementMapping> created = new CreateableListDescriptor<ISenderRecArrayElementMapping, SenderRecArrayElementMapping>("ArrayElementMappings", this, delegate(BaseElement owner)
                    {
                        return ((SenderRecArrayTypeMapping)owner).arrayElementMappings;
                    },
                    delegate(BaseElement owner)
                    {
                        // Factory used by AddNew; each new element is created with this mapping as
                        // its owner.
                        return new SenderRecArrayElementMapping(owner);
                    },
                    checks,
                    true,
                    null,// no mixed content descriptor
                    0,
                    255);
                    // The last constructor arguments 0 and 255 are passed to the descriptor as
                    // they stand; their meaning lies in the descriptor.
                    this.arrayElementMappingsDescriptor = created;
                }
                return this.arrayElementMappingsDescriptor;
            }
        }

        /// <summary>
        /// Creates a new object of type <see cref="SenderRecArrayTypeMapping"/>.
        /// </summary>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>a new object of type <see cref="SenderRecArrayTypeMapping"/>.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying delegates to the protected copy constructor, which itself copies no element
            // mappings here.
            return new SenderRecArrayTypeMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the persistent members of this object from a XML.
        /// </summary>
        /// <param name="reader">The reader is positioned at the opening tag of this object's corresponding XML element</param>
        /// <param name="header">the header that contains information about if the element to read is a reference.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base members are read first because their XML elements precede
            // ARRAY-ELEMENT-MAPPINGS in the element's content.
            base.ReadFromXml(reader, header);

            // Reset all attributes being manipulated when reading xml.
            ((IListDescriptor<ISenderRecArrayElementMapping>)this.ArrayElementMappings).Clear();
            // The collection element is optional; if absent, the list stays empty after the clear
            // above.
            if (reader.IsStartElement("ARRAY-ELEMENT-MAPPINGS", reader.NamespaceURI))
            {
                // An empty element has no end tag to consume, so it is skipped
                // as a whole.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps past the start tag into the children.
                    reader.Read();
                    // Skip whitespace and processing instructions
                    reader.MoveToContent();
                    // Each loop reads one child and skips past it, so the loop ends on the
                    // collection's end tag.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // AddNew both creates and attaches the element before it is filled, so a
                        // read failure leaves a partly read entry in the list.
                        ARObject newChild = (ARObject)ArrayElementMappings.AddNew();
                        newChild.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Consumes the ARRAY-ELEMENT-MAPPINGS end tag so the reader sits on the next
                    // sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// Writes all persistent attributes to an XML file, if they are not null.
        /// </summary>
        /// <param name="writer">the writer where to write the XML element to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base members are written first to keep the same element order the reader expects.
            base.WriteToXml(writer);

            // Write out ArrayElementMappings collection.
            if (((IListDescriptor<ISenderRecArrayElementMapping>)this.ArrayElementMappings).Count > 0)
            {
                // Written only when non-empty, matching the reader, which treats a missing
                // collection as empty.
                writer.WriteStartElement("ARRAY-ELEMENT-MAPPINGS");
                // The foreach casts each item to the concrete class; any other implementation of
                // the interface would throw here.
                foreach (SenderRecArrayElementMapping item in this.ArrayElementMappings)
                {
                    writer.WriteStartElement("SENDER-REC-ARRAY-ELEMENT-MAPPING");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

        }
    }
}
