/*
 * Models an array-type client-server mapping as a persistent entity. It adds an ordered list of
 * array element mappings to the argument reference it inherits from its composite base class. The
 * list sits in a private field and is reached only through a descriptor that is built on first
 * access and then cached. ReadFromXml and WriteToXml run the base class first, so the inherited
 * ARGUMENT-REF content is handled before the ARRAY-ELEMENT-MAPPINGS container.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping {
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Xml;
    using Telerik.OpenAccess;
    
    [ContextID(101, 500, 124)]
    [Persistent()]
    public class ClientServerArrayTypeMapping : ClientServerCompositeTypeMapping, IClientServerArrayTypeMapping {
        
        // Constructor for reconstructing of managed instances (ORM purposes only!)
        [Obsolete("Only ORM purposes")]
        protected ClientServerArrayTypeMapping() {
        }

        public ClientServerArrayTypeMapping(BaseElement owner) : 
        base(owner) {
    }
        
        /// <summary>
        /// Called by CreateElementForCopy with this instance as source; the copying itself is left
        /// to the base constructors.
        /// </summary>
        protected ClientServerArrayTypeMapping(ClientServerArrayTypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol) {
    }
        
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IClientServerArrayElementMapping> arrayElementMappingsDescriptor;
        
        /// <summary>
        /// Backing list for ArrayElementMappings; because it starts as an empty list, it is not
        /// null on a fresh instance.
        /// </summary>
        private global::System.Collections.Generic.IList<ClientServerArrayElementMapping> arrayElementMappings = new global::System.Collections.Generic.List<ClientServerArrayElementMapping>();
        
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IClientServerArrayElementMapping> ArrayElementMappings {
            get {
                if ((this.arrayElementMappingsDescriptor == null)) {
                    CreateableListDescriptor<IClientServerArrayElementMapping, ClientServerArrayElementMapping>.Checks v = new CreateableListDescriptor<IClientServerArrayElementMapping, ClientServerArrayElementMapping>.Checks();
                    // The getter lambda casts its owner argument and returns that owner's backing
                    // list, and the factory lambda builds a new element owned by the given
                    // mapping.
                    CreateableListDescriptor<IClientServerArrayElementMapping, ClientServerArrayElementMapping> @as = new CreateableListDescriptor<IClientServerArrayElementMapping, ClientServerArrayElementMapping>("ArrayElementMappings", this, ((owner) => 
                                {
                                    return ((ClientServerArrayTypeMapping)(owner)).arrayElementMappings;
                                }), ((owner) => 
                                {
                                    return new ClientServerArrayElementMapping(((ClientServerArrayTypeMapping)(owner)));
                                }), v, true, null, 0, 255);
                    this.arrayElementMappingsDescriptor = @as;
                }
                return this.arrayElementMappingsDescriptor;
            }
        }
        
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new ClientServerArrayTypeMapping(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // Clearing first makes a re-read replace earlier entries instead of appending to them;
            // if no ARRAY-ELEMENT-MAPPINGS element follows, the list stays empty.
            this.ArrayElementMappings.Clear();
            if (reader.IsStartElement("ARRAY-ELEMENT-MAPPINGS", reader.NamespaceURI)) {
                // A self-closing element has no children and no end tag, so the
                // reader skips past it and keeps the list empty.
                if (reader.IsEmptyElement) {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                    return;
                }
                // Step from the container start tag onto its first child node, passing over
                // whitespace.
                reader.Read();
                reader.MoveToContent();
                // Each child, whatever its tag name, becomes a new list entry that reads its own
                // content, and SkipOutToNext then moves to the next sibling; with three children,
                // three entries are added in document order and the loop stops at the container
                // end tag.
                while ((reader.NodeType != XmlNodeType.EndElement)) {
                    torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject v = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ArrayElementMappings.AddNew()));
                    v.ReadFromXml(reader);
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                // Moves past the container end tag so the reader is positioned at what follows.
                torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
        }
        
        public override void WriteToXml(global::System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);
            // An empty list writes no container at all, which ReadFromXml reads back as an empty
            // list.
            if ((this.ArrayElementMappings.Count > 0)) {
                writer.WriteStartElement("ARRAY-ELEMENT-MAPPINGS");
                foreach (ClientServerArrayElementMapping v in this.ArrayElementMappings) {
                    // Each entry writes only its content, so the wrapper element is opened and
                    // closed here around it.
                    writer.WriteStartElement("CLIENT-SERVER-ARRAY-ELEMENT-MAPPING");
                    v.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}
