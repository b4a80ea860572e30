/*
 * Abstract base for client-server composite type mappings that holds an optional reference to an
 * argument data prototype and handles its ARGUMENT-REF XML form. The reference lives in a private
 * field. A descriptor built on first access and then cached reads and writes that field through
 * lambdas. Derived classes such as the array mapping call ReadFromXml and WriteToXml here before
 * handling their own elements.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping {
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using global::System;
    using global::System.Xml;
    using Telerik.OpenAccess;
    
    [ContextID(101, 500, 125)]
    [Persistent()]
    public abstract class ClientServerCompositeTypeMapping : ARObject, IClientServerCompositeTypeMapping {
        
        // Constructor for reconstructing of managed instances (ORM purposes only!)
        [Obsolete("Only ORM purposes")]
        protected ClientServerCompositeTypeMapping() {
        }

        public ClientServerCompositeTypeMapping(BaseElement owner) : 
        base(owner) {
    }
        
        protected ClientServerCompositeTypeMapping(ClientServerCompositeTypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol) {
    }
        
        /// <summary>
        /// Stays null until a reference is set; WriteToXml treats null as nothing to write.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference argumentRef;
        
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IArgumentDataPrototype> argumentRefDescriptor;
        
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IArgumentDataPrototype> ArgumentRef {
            get {
                if ((this.argumentRefDescriptor == null)) {
                    ORPropertyDescriptor<IArgumentDataPrototype>.Checks v = new ORPropertyDescriptor<IArgumentDataPrototype>.Checks();
                    // The getter and setter lambdas cast the owner argument and reach its
                    // argumentRef field directly.
                    ORPropertyDescriptor<IArgumentDataPrototype> @as = new ORPropertyDescriptor<IArgumentDataPrototype>("ArgumentRef", this, ((owner) => 
                                {
                                    return ((ClientServerCompositeTypeMapping)(owner)).argumentRef;
                                }), ((owner, value) => 
                                {
                                    ((ClientServerCompositeTypeMapping)(owner)).argumentRef = value;
                                }), v, true, false);
                    this.argumentRefDescriptor = @as;
                }
                return this.argumentRefDescriptor;
            }
        }
        
        public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // Clearing first means an input without ARGUMENT-REF leaves the reference empty
            // instead of keeping an earlier value.
            this.ArgumentRef.Clear();
            if (reader.IsStartElement("ARGUMENT-REF", reader.NamespaceURI)) {
                string v;
                string @as;
                // ReadObjectReferenceContent returns the reference and two further strings through
                // out parameters, and all three are passed to Set together.
                this.ArgumentRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out v, out @as), v, @as);
            }
        }
        
        public override void WriteToXml(global::System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);
            // Reads the field rather than the property, so writing does not build the descriptor;
            // a missing reference writes nothing.
            if ((this.argumentRef != null)) {
                // A reference whose export path is null or empty is also left out, so reading that
                // output back leaves ArgumentRef cleared.
                if ((string.IsNullOrEmpty(this.argumentRef.ReferenceState.ExportInformation.Path) == false)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.argumentRef, "ARGUMENT-REF");
                }
            }
        }
    }
}
