namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
    using global::System.Xml;
    using global::System.IO;

    /// <summary>
    /// Contains the client/server array parts of the mapping.
    /// <para>
    /// Atp.Status: atpUndefined
    /// </para>
    /// </summary>
    [ContextIDAttribute(101, 500, 126)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public class ClientServerArrayElementMapping : ARObject, IClientServerArrayElementMapping
    {
        #region Member Fields
        /// <summary>
        /// Persistent field at managed index 0 past the inherited fields. Its position must stay in
        /// step with registryFieldInfos[0] and case 0 of the Replace and Provide switches.
        /// </summary>
        private ClientServerCompositeTypeMapping complexTypeMapping;
        private ClientServerArrayElementMapping.ComplexTypeMappingDescriptor complexTypeMappingDescriptor;
        /// <summary>
        /// Persistent field at managed index 1 past the inherited fields. It is kept in the same
        /// order as registryFieldInfos[1] and case 1.
        /// </summary>
        private IndexedArrayElement indexedArrayElement;
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IIndexedArrayElement> indexedArrayElementDescriptor;
        /// <summary>
        /// Persistent field at managed index 2 past the inherited fields. It is kept in the same
        /// order as registryFieldInfos[2] and case 2.
        /// </summary>
        private ObjectReference systemSignalRef;
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<ISystemSignal> systemSignalRefDescriptor;
        #endregion
        #region .NET Accessors
        /// <summary>
        /// Retrieves the current value of the optional switch. Each descriptor has a
        /// <see cref="IXxxxDescriptor{T}.Value">Value</see> property that returns the current reference to an element
        /// or <c>null</c> if the current reference is not set or invalid because the element
        /// it referenced has been deleted.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ClientServerArrayElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping {
            get {
                // The descriptor is built on first access and then cached on this instance, so
                // every later call returns the same object. The check delegates are captured when
                // it is built.
                if ((this.complexTypeMappingDescriptor == null)) {
                    ClientServerArrayElementMapping.ComplexTypeMappingDescriptor.ComplexTypeMappingChecks checks = new ClientServerArrayElementMapping.ComplexTypeMappingDescriptor.ComplexTypeMappingChecks();
                    // The getter and setter lambdas go through the enhanced accessors rather than
                    // the raw field. This way lazy loading and change tracking by the state
                    // manager still apply when the descriptor reads or writes.
                    ClientServerArrayElementMapping.ComplexTypeMappingDescriptor cproperty = new ClientServerArrayElementMapping.ComplexTypeMappingDescriptor("ComplexTypeMapping", this, ((BaseElement owner) => {
                            return OpenAccessEnhancedGetcomplexTypeMapping(((ClientServerArrayElementMapping)(owner)));
                        }), ((BaseElement owner, ClientServerCompositeTypeMapping value) => {
                            OpenAccessEnhancedSetcomplexTypeMapping(((ClientServerArrayElementMapping)(owner)), value);
                        }), checks, true, false);
                    this.complexTypeMappingDescriptor = cproperty;
                }
                return this.complexTypeMappingDescriptor;
            }
        }
        /// <summary>
        /// Retrieves the current element. Each descriptor has a
        /// <see cref="IXxxxDescriptor{T}.Value">Value</see> property that returns the current reference to an element
        /// or <c>null</c> if the current reference is not set or invalid because the element
        /// it referenced has been deleted.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IIndexedArrayElement> IndexedArrayElement {
            get {
                // This is built lazily and cached like ComplexTypeMapping. Unlike it, this
                // descriptor also gets a factory, so callers can create the child through the
                // descriptor itself.
                if ((this.indexedArrayElementDescriptor == null)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IIndexedArrayElement, IndexedArrayElement>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IIndexedArrayElement, IndexedArrayElement>.Checks();
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IIndexedArrayElement, IndexedArrayElement> cproperty = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IIndexedArrayElement, IndexedArrayElement>("IndexedArrayElement", this, ((BaseElement owner) => {
                            return OpenAccessEnhancedGetindexedArrayElement(((ClientServerArrayElementMapping)(owner)));
                        }), ((BaseElement owner, IndexedArrayElement value) => {
                            OpenAccessEnhancedSetindexedArrayElement(((ClientServerArrayElementMapping)(owner)), value);
                        }), ((BaseElement owner) => {
                            // The factory makes the new IndexedArrayElement with this mapping as
                            // its owner.
                            return new IndexedArrayElement(((ClientServerArrayElementMapping)(owner)));
                        }), checks, true, true);
                    this.indexedArrayElementDescriptor = cproperty;
                }
                return this.indexedArrayElementDescriptor;
            }
        }
        /// <summary>
        /// Retrieves the current value of the optional switch. Each descriptor has a
        /// <see cref="IXxxxDescriptor{T}.Value">Value</see> property that returns the current reference to an element
        /// or <c>null</c> if the current reference is not set or invalid because the element
        /// it referenced has been deleted.
        /// </summary>
        [UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<ISystemSignal> SystemSignalRef {
            get {
                // This reference descriptor is built lazily and cached per instance. It stores an
                // ObjectReference rather than a contained element.
                if ((this.systemSignalRefDescriptor == null)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<ISystemSignal>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<ISystemSignal>.Checks();
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<ISystemSignal> cproperty = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<ISystemSignal>("SystemSignalRef", this, ((BaseElement owner) => {
                            return OpenAccessEnhancedGetsystemSignalRef(((ClientServerArrayElementMapping)(owner)));
                        }), ((BaseElement owner, ObjectReference value) => {
                            OpenAccessEnhancedSetsystemSignalRef(((ClientServerArrayElementMapping)(owner)), value);
                        }), checks, true, false);
                    this.systemSignalRefDescriptor = cproperty;
                }
                return this.systemSignalRefDescriptor;
            }
        }
        #endregion
        /// <summary>
        /// Obsolete.
        /// </summary>
        [ObsoleteAttribute("Only ORM purposes")]
        protected ClientServerArrayElementMapping() {
        }
        /// <summary>
        /// Creates a new wrapper instance for an non-existing element in the specified <paramref name="owner">owner</paramref>.
        /// </summary>
        /// <param name="owner">
        ///  Owner under which the new element shall be instantiated.
        /// </param>
        public ClientServerArrayElementMapping(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }
        /// <summary>
        /// Protected constructor that is used while copying this element to a new element.
        /// </summary>
        /// <param name="source">
        ///  The element from which to copy.
        /// </param>
        /// <param name="newOwner">
        ///  The container element where the new element should be added.
        /// </param>
        /// <param name="copyProtocol">
        ///  The context for the copy operation including the complete list of elements to copy.
        /// </param>
        protected ClientServerArrayElementMapping(ClientServerArrayElementMapping source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        /// <summary>
        /// Creates a new element for the copy protocol as copy of this element.
        /// </summary>
        /// <param name="newOwner">
        ///  The new owner.
        /// </param>
        /// <param name="copyProtocol">
        ///  The copy protocol.
        /// </param>
        /// <returns>
        ///  The new created element.
        /// </returns>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new ClientServerArrayElementMapping(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Reads the contents of the specified <see cref="XmlReader"/> and transform it to
        /// a instance of this class.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader that reads from the input stream.
        /// </param>
        /// <param name="header">
        /// The Header
        /// </param>
        public override void ReadFromXml(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            // The base part is read first because the reader is forward-only. Base content comes
            // before the three child elements handled below.
            base.ReadFromXml(reader, header);
            // COMPLEX-TYPE-MAPPING
            if (reader.IsStartElement("COMPLEX-TYPE-MAPPING", reader.NamespaceURI)) {
                // An empty wrapper carries no variant. It is treated like an
                // absent element, so the existing value is cleared rather than kept.
                if (reader.IsEmptyElement) {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                    // Requirement 30.29.02.01 
                    // CreateableChoiceProperties shall not be fetched automatically by a descriptor (e.g. via EnsureResolved)
                    // because if an xml import is processed, a stub object is created rather than nothing.
                    // Hence a corresponding xml import would not respect the xsd because an element is imported where there
                    // should be no element.
                    // Therefore, it is checked explicitly whether the choice property already exists and the choice property
                    // is cleared.Only if there already is a choice element that is not NULL, a clear operation is performed.
                    if ((this.ComplexTypeMapping.Value != null)) {
                        this.ComplexTypeMapping.Clear();
                    }
                }
                else {
                    // This step moves from the wrapper start tag onto its first child, which names
                    // the chosen variant.
                    reader.Read();
                    reader.MoveToContent();
                    // An unrecognised variant name creates nothing here. Only the outer skip below
                    // then runs.
                    switch (reader.LocalName) {
                        case "CLIENT-SERVER-ARRAY-TYPE-MAPPING":
                            ARObject client_server_array_type_mappingObj = ((ARObject)(this.ComplexTypeMapping.Value));
                            // An existing mapping of the other variant is deleted before the new
                            // one is created. This holds the choice to at most one element.
                            if (((client_server_array_type_mappingObj != null) 
                                        && (client_server_array_type_mappingObj is ClientServerArrayTypeMapping == false))) {
                                client_server_array_type_mappingObj.Delete();
                                client_server_array_type_mappingObj = null;
                            }
                            // An existing array mapping is reused and overwritten in place rather
                            // than replaced. This keeps its identity across re-imports.
                            if ((client_server_array_type_mappingObj == null)) {
                                client_server_array_type_mappingObj = ((ARObject)(this.ComplexTypeMapping.SetNewClientServerArrayTypeMapping()));
                            }
                            client_server_array_type_mappingObj.ReadFromXml(reader);
                            // This leaves the variant element. The skip after the switch then
                            // leaves the enclosing COMPLEX-TYPE-MAPPING wrapper.
                            torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "CLIENT-SERVER-RECORD-TYPE-MAPPING":
                            ARObject client_server_record_type_mappingObj = ((ARObject)(this.ComplexTypeMapping.Value));
                            // This mirrors the array case: a mapping of the wrong kind is deleted
                            // so that only a record mapping remains.
                            if (((client_server_record_type_mappingObj != null) 
                                        && (client_server_record_type_mappingObj is ClientServerRecordTypeMapping == false))) {
                                client_server_record_type_mappingObj.Delete();
                                client_server_record_type_mappingObj = null;
                            }
                            // An existing record mapping is reused so that a re-import updates it
                            // in place.
                            if ((client_server_record_type_mappingObj == null)) {
                                client_server_record_type_mappingObj = ((ARObject)(this.ComplexTypeMapping.SetNewClientServerRecordTypeMapping()));
                            }
                            client_server_record_type_mappingObj.ReadFromXml(reader);
                            torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                            break;
                    }
                    // This always closes the COMPLEX-TYPE-MAPPING wrapper, whichever variant was
                    // read.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            else {
                // An absent element clears the current value. Reading therefore replaces the state
                // of this property instead of merging with it.
                if ((this.ComplexTypeMapping.Value != null)) {
                    this.ComplexTypeMapping.Clear();
                }
            }
            // INDEXED-ARRAY-ELEMENT
            if (reader.IsStartElement("INDEXED-ARRAY-ELEMENT", reader.NamespaceURI)) {
                // An existing indexed element is reused, and a new one is only created when none
                // is set.
                ARObject indexed_array_elementObj = ((ARObject)(this.IndexedArrayElement.Value));
                if ((indexed_array_elementObj == null)) {
                    indexed_array_elementObj = ((ARObject)(this.IndexedArrayElement.SetNew()));
                }
                indexed_array_elementObj.ReadFromXml(reader);
                // This moves past INDEXED-ARRAY-ELEMENT so the reader sits on the next sibling.
                torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else {
                // If the element is missing from the input, the stored one is removed so the model
                // matches the file.
                if ((this.IndexedArrayElement.Value != null)) {
                    this.IndexedArrayElement.Clear();
                }
            }
            // SYSTEM-SIGNAL-REF
            this.SystemSignalRef.Clear();
            // The reference was cleared just above, so an absent SYSTEM-SIGNAL-REF leaves it unset
            // instead of stale.
            if (reader.IsStartElement("SYSTEM-SIGNAL-REF", reader.NamespaceURI)) {
                string object_ref_base_attr;
                string object_ref_package_attr;
                // The base and package attributes come back as out values and are stored together
                // with the reference content.
                this.SystemSignalRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out object_ref_base_attr, out object_ref_package_attr), object_ref_base_attr, object_ref_package_attr);
            }
        }
        /// <summary>
        /// Writes an xml representation of this instance to the 
        /// specified <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="writer">
        /// The XmlWriter to write to.
        /// </param>
        public override void WriteToXml(XmlWriter writer) {
            // Base content is written first so the output order matches the order that ReadFromXml
            // expects.
            base.WriteToXml(writer);
            // COMPLEX-TYPE-MAPPING
            if ((OpenAccessEnhancedGetcomplexTypeMapping(this) != null)) {
                writer.WriteStartElement("COMPLEX-TYPE-MAPPING");
                // The variant tag is chosen from the runtime type. ReadFromXml dispatches on this
                // tag to pick the class.
                if ((OpenAccessEnhancedGetcomplexTypeMapping(this) is ClientServerArrayTypeMapping)) {
                    writer.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING");
                }
                else {
                    if ((OpenAccessEnhancedGetcomplexTypeMapping(this) is ClientServerRecordTypeMapping)) {
                        writer.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING");
                    }
                }
                OpenAccessEnhancedGetcomplexTypeMapping(this).WriteToXml(writer);
                // The first end closes the variant element and the second closes
                // COMPLEX-TYPE-MAPPING.
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            // INDEXED-ARRAY-ELEMENT
            if ((OpenAccessEnhancedGetindexedArrayElement(this) != null)) {
                // This element is written only when set. On read, its absence clears the property.
                writer.WriteStartElement("INDEXED-ARRAY-ELEMENT");
                OpenAccessEnhancedGetindexedArrayElement(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // SYSTEM-SIGNAL-REF
            if ((OpenAccessEnhancedGetsystemSignalRef(this) != null)) {
                // A reference with a null or empty export path is not written, so no empty
                // SYSTEM-SIGNAL-REF element is produced.
                if ((string.IsNullOrEmpty(OpenAccessEnhancedGetsystemSignalRef(this).ReferenceState.ExportInformation.Path) == false)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsystemSignalRef(this), "SYSTEM-SIGNAL-REF");
                }
            }
        }
        #region OPENACCESS-ENHANCED
        #region Fields
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Accessor-Methods
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ClientServerCompositeTypeMapping OpenAccessEnhancedGetcomplexTypeMapping(ClientServerArrayElementMapping owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = owner.OpenAccessEnhancedStateManager;
            if ((objectManager != null))
            {
                // This field's own index is offset by the inherited field count. For example, if
                // ARObject manages 5 fields, this field is 5 and indexedArrayElement is 6.
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if ((objectManager.IsLoaded(owner, fieldIndex) == false))
                {
                    return (ClientServerCompositeTypeMapping)objectManager.GetObjectField(owner, fieldIndex, owner.complexTypeMapping);
                }
            
            }
            return owner.complexTypeMapping;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcomplexTypeMapping(ClientServerArrayElementMapping owner, ClientServerCompositeTypeMapping value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = owner.OpenAccessEnhancedStateManager;
            if ((objectManager != null))
            {
                objectManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.complexTypeMapping, value);
            }
            else
            {
                owner.complexTypeMapping = value;
            }
            
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IndexedArrayElement OpenAccessEnhancedGetindexedArrayElement(ClientServerArrayElementMapping owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = owner.OpenAccessEnhancedStateManager;
            if ((objectManager != null))
            {
                int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if ((objectManager.IsLoaded(owner, fieldIndex) == false))
                {
                    return (IndexedArrayElement)objectManager.GetObjectField(owner, fieldIndex, owner.indexedArrayElement);
                }
            
            }
            return owner.indexedArrayElement;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetindexedArrayElement(ClientServerArrayElementMapping owner, IndexedArrayElement value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = owner.OpenAccessEnhancedStateManager;
            if ((objectManager != null))
            {
                objectManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.indexedArrayElement, value);
            }
            else
            {
                owner.indexedArrayElement = value;
            }
            
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsystemSignalRef(ClientServerArrayElementMapping owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = owner.OpenAccessEnhancedStateManager;
            if ((objectManager != null))
            {
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if ((objectManager.IsLoaded(owner, fieldIndex) == false))
                {
                    return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)objectManager.GetObjectField(owner, fieldIndex, owner.systemSignalRef);
                }
            
            }
            return owner.systemSignalRef;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsystemSignalRef(ClientServerArrayElementMapping owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = owner.OpenAccessEnhancedStateManager;
            if ((objectManager != null))
            {
                objectManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.systemSignalRef, value);
            }
            else
            {
                owner.systemSignalRef = value;
            }
            
        }
        
        #endregion

        #region Interface-Methods
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The absolute number is turned into a local slot. For example, with 5 inherited
            // fields, field 6 becomes case 1.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.complexTypeMapping = ((ClientServerCompositeTypeMapping)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.indexedArrayElement = ((IndexedArrayElement)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.systemSignalRef = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.complexTypeMapping);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.indexedArrayElement);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.systemSignalRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ClientServerArrayElementMapping();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ClientServerArrayElementMapping()
        {
            // The slot count must equal the number of registered fields and of the cases in the
            // Replace and Provide switches.
            OpenAccessEnhancedSlotCount = 3;
            // The base count must be known before any field index is computed. Every accessor adds
            // it to its local slot.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array order sets the local slot numbers 0, 1 and 2 that the accessors and
            // switches use.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            registryFieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerArrayElementMapping).GetField("complexTypeMapping", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ComplexTypeMapping");
            registryFieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerArrayElementMapping).GetField("indexedArrayElement", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "IndexedArrayElement");
            registryFieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerArrayElementMapping).GetField("systemSignalRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SystemSignalRef");
            global::System.Type baseType = typeof(ARObject);
            global::System.Type derivedType = null;
            // There is no derived type, and ARObject is named as the persistent base type.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ClientServerArrayElementMapping), derivedType, registryFieldInfos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            ClientServerArrayElementMapping obj = new ClientServerArrayElementMapping();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            ClientServerArrayElementMapping obj = new ClientServerArrayElementMapping();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ClientServerArrayElementMapping obj = ((ClientServerArrayElementMapping)(base.OpenAccessEnhancedMemberwiseClone()));
            return obj;
        }
        #endregion


        #endregion
        
        /// <summary>
        /// Provides access to property descriptors for member ComplexTypeMapping
        /// </summary>
        internal class ComplexTypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PropertyDescriptor<IClientServerCompositeTypeMapping, ClientServerCompositeTypeMapping>, ClientServerArrayElementMappingDescriptors.IComplexTypeMappingDescriptor, torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IClientServerCompositeTypeMapping>, torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IBaseDescriptor, global::System.ComponentModel.INotifyPropertyChanged {
            
            private readonly global::System.Func<BaseElement, ElementCheckResult> checkSetNewClientServerArrayTypeMapping;
            private readonly global::System.Func<BaseElement, ElementCheckResult> checkSetNewClientServerRecordTypeMapping;
            #region Constructors
            public ComplexTypeMappingDescriptor(string propertyName, BaseElement owner, global::System.Func<BaseElement, ClientServerCompositeTypeMapping> fieldGetter, global::System.Action<BaseElement, ClientServerCompositeTypeMapping> fieldSetter, ClientServerArrayElementMapping.ComplexTypeMappingDescriptor.ComplexTypeMappingChecks checks, bool IsVisible, bool isMandatory) : 
                    base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory) {
                // The checks are compiled once, here. Checks added to the checks object after this
                // descriptor exists do not reach it.
                this.checkSetNewClientServerArrayTypeMapping = checks.CheckSetNewClientServerArrayTypeMapping;
                this.checkSetNewClientServerRecordTypeMapping = checks.CheckSetNewClientServerRecordTypeMapping;
            }
            #endregion
            /// <summary>
            ///   Gets all delegates that can be used to create an element for this choice property.
            /// </summary>
            public override global::System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes {
                get {
                    // One creation delegate is yielded per variant. Each pairs the creator with
                    // its pre-check.
                    yield return new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IClientServerArrayTypeMapping), this.SetNewClientServerArrayTypeMapping, this.CheckSetNewClientServerArrayTypeMapping);
                    yield return new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IClientServerRecordTypeMapping), this.SetNewClientServerRecordTypeMapping, this.CheckSetNewClientServerRecordTypeMapping);
                }
            }
            /// <summary>
            /// Sets a new client/server array type mapping object and returns it.
            /// <para>
            /// If the operation fails, exceptions are thrown in order to indicate the errors.
            /// </para>
            ///<para>
            /// If this is not the desired behaviour, use <see cref="ClientServerArrayElementMappingDescriptors.IComplexTypeMappingDescriptor.TrySetNewClientServerArrayTypeMapping"/> to gather the failure information without catching exceptions.
            ///</para>
            ///<para>
            /// Use Check*() to gather the same information before really performing the operation.
            /// </para>
            /// </summary>
            /// <returns>
            /// The created client/server array type mapping.
            /// </returns>
            /// <remarks>
            /// If the currently stored element is a different one, the current stored element
            /// is deleted.
            /// </remarks>
            public IClientServerArrayTypeMapping SetNewClientServerArrayTypeMapping() {
                // This throws when the try-method reports failure. Otherwise it returns the
                // created mapping.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewClientServerArrayTypeMapping(out IClientServerArrayTypeMapping value));
                return value;
            }
            /// <summary>
            /// Try-Method for <see cref="ClientServerArrayElementMappingDescriptors.IComplexTypeMappingDescriptor.SetNewClientServerArrayTypeMapping"/>.
            /// <para>
            ///  Tries to set a new client/server array type mapping object and returns it.
            /// </para>
            ///<para>
            ///  If the operation fails, a result object is returned that specifies the
            ///  cause of the failure.
            /// </para>
            /// </summary>
            /// <param name="value">
            /// The created client/server array type mapping or null.
            /// </param>
            /// <returns>
            /// Object that contains result information.
            /// </returns>
            public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewClientServerArrayTypeMapping(out IClientServerArrayTypeMapping value) {
                // The new array mapping is owned by this descriptor's owner, which is cast to
                // ClientServerArrayElementMapping.
                return base.TrySetNewGeneric<ClientServerArrayTypeMapping, IClientServerArrayTypeMapping>(((BaseElement owner) => {
                            return new ClientServerArrayTypeMapping(((ClientServerArrayElementMapping)(owner)));
                        }), this.checkSetNewClientServerArrayTypeMapping, out value);
            }
            /// <summary>
            /// Can be used to gather failure information <b>before</b> actually performing the operation itself.
            /// </summary>
            /// <returns>
            /// Object that contains result information.
            /// </returns>
            public ElementCheckResult CheckSetNewClientServerArrayTypeMapping() {
                // This runs the same check as the setter without creating or deleting anything.
                return base.CheckSetNewGeneric(this.checkSetNewClientServerArrayTypeMapping);
            }
            /// <summary>
            /// Sets a new client/server record type mapping object and returns it.
            /// <para>
            /// If the operation fails, exceptions are thrown in order to indicate the errors.
            /// </para>
            ///<para>
            /// If this is not the desired behaviour, use <see cref="ClientServerArrayElementMappingDescriptors.IComplexTypeMappingDescriptor.TrySetNewClientServerRecordTypeMapping"/> to gather the failure information without catching exceptions.
            ///</para>
            ///<para>
            /// Use Check*() to gather the same information before really performing the operation.
            /// </para>
            /// </summary>
            /// <returns>
            /// The created client/server record type mapping.
            /// </returns>
            /// <remarks>
            /// If the currently stored element is a different one, the current stored element
            /// is deleted.
            /// </remarks>
            public IClientServerRecordTypeMapping SetNewClientServerRecordTypeMapping() {
                // This throws on a failed result. Otherwise it returns the created record mapping.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewClientServerRecordTypeMapping(out IClientServerRecordTypeMapping value));
                return value;
            }
            /// <summary>
            /// Try-Method for <see cref="ClientServerArrayElementMappingDescriptors.IComplexTypeMappingDescriptor.SetNewClientServerRecordTypeMapping"/>.
            /// <para>
            ///  Tries to set a new client/server record type mapping object and returns it.
            /// </para>
            ///<para>
            ///  If the operation fails, a result object is returned that specifies the
            ///  cause of the failure.
            /// </para>
            /// </summary>
            /// <param name="value">
            /// The created client/server record type mapping or null.
            /// </param>
            /// <returns>
            /// Object that contains result information.
            /// </returns>
            public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewClientServerRecordTypeMapping(out IClientServerRecordTypeMapping value) {
                // The new record mapping is owned by this descriptor's owner, which is cast to
                // ClientServerArrayElementMapping.
                return base.TrySetNewGeneric<ClientServerRecordTypeMapping, IClientServerRecordTypeMapping>(((BaseElement owner) => {
                            return new ClientServerRecordTypeMapping(((ClientServerArrayElementMapping)(owner)));
                        }), this.checkSetNewClientServerRecordTypeMapping, out value);
            }
            /// <summary>
            /// Can be used to gather failure information <b>before</b> actually performing the operation itself.
            /// </summary>
            /// <returns>
            /// Object that contains result information.
            /// </returns>
            public ElementCheckResult CheckSetNewClientServerRecordTypeMapping() {
                // This is a side-effect-free check for the record variant.
                return base.CheckSetNewGeneric(this.checkSetNewClientServerRecordTypeMapping);
            }
            /// <summary>
            /// Allows to specify custom check expressions which are combined with the basic
            /// checks that are performed for every getter and setter operation.
            /// <para>
            /// Prefer using these methods (instead of Checks) whenever you want to check whether
            /// a property setter or another method is going to cause an error.
            /// </para>
            ///<para>
            /// Do <b>not</b> implement model-independent checks in these expressions, but
            /// in the corresponding domain model.
            /// </para>
            ///<para>
            /// These methods are intended for application specific constraints like checking
            /// whether the framework is in a certain mode or the transaction has a special
            /// state.
            /// </para>
            /// </summary>
            internal class ComplexTypeMappingChecks : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PropertyDescriptor<IClientServerCompositeTypeMapping, ClientServerCompositeTypeMapping>.Checks {
                
                private global::System.Linq.Expressions.Expression<global::System.Func<BaseElement, ElementCheckResult>> checkSetNewClientServerArrayTypeMapping;
                private global::System.Linq.Expressions.Expression<global::System.Func<BaseElement, ElementCheckResult>> checkSetNewClientServerRecordTypeMapping;
                /// <summary>
                /// Allows to specify custom check expressions which are combined with the basic
                /// checks that are performed for every getter and setter operation.
                /// <para>
                /// Prefer using these methods (instead of Checks) whenever you want to check whether
                /// a property setter or another method is going to cause an error.
                /// </para>
                ///<para>
                /// Do <b>not</b> implement model-independent checks in these expressions, but
                /// in the corresponding domain model.
                /// </para>
                ///<para>
                /// These methods are intended for application specific constraints like checking
                /// whether the framework is in a certain mode or the transaction has a special
                /// state.
                /// </para>
                /// </summary>
                /// <param name="customCheckSetNew">
                /// Additional expression that need to be verified for the accessor.
                /// </param>
                internal void AddCheckSetNewClientServerArrayTypeMapping(global::System.Linq.Expressions.Expression<global::System.Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    // Each call adds to the checks already held instead of replacing them.
                    this.checkSetNewClientServerArrayTypeMapping = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewClientServerArrayTypeMapping, customCheckSetNew);
                }
                internal global::System.Func<BaseElement, ElementCheckResult> CheckSetNewClientServerArrayTypeMapping {
                    get {
                        // Each read of this property compiles the combined expression again.
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewClientServerArrayTypeMapping);
                    }
                }
                /// <summary>
                /// Allows to specify custom check expressions which are combined with the basic
                /// checks that are performed for every getter and setter operation.
                /// <para>
                /// Prefer using these methods (instead of Checks) whenever you want to check whether
                /// a property setter or another method is going to cause an error.
                /// </para>
                ///<para>
                /// Do <b>not</b> implement model-independent checks in these expressions, but
                /// in the corresponding domain model.
                /// </para>
                ///<para>
                /// These methods are intended for application specific constraints like checking
                /// whether the framework is in a certain mode or the transaction has a special
                /// state.
                /// </para>
                /// </summary>
                /// <param name="customCheckSetNew">
                /// Additional expression that need to be verified for the accessor.
                /// </param>
                internal void AddCheckSetNewClientServerRecordTypeMapping(global::System.Linq.Expressions.Expression<global::System.Func<BaseElement, ElementCheckResult>> customCheckSetNew) {
                    // This adds to the existing record checks rather than replacing them.
                    this.checkSetNewClientServerRecordTypeMapping = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewClientServerRecordTypeMapping, customCheckSetNew);
                }
                internal global::System.Func<BaseElement, ElementCheckResult> CheckSetNewClientServerRecordTypeMapping {
                    get {
                        // Each read compiles the combined record check expression again.
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewClientServerRecordTypeMapping);
                    }
                }
            }
        }
    }
}
