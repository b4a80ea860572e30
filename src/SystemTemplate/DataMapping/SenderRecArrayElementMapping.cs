/*
 * Holds one element mapping of a sender/receiver array as a persistent ARObject with three parts:
 * a composite type mapping that is either an array or a record mapping, an IndexedArrayElement,
 * and a reference to a system signal. Public access goes through descriptor objects. Each property
 * creates its descriptor lazily, and the descriptor's getter and setter lambdas call the static
 * OpenAccessEnhanced accessors, so reads and writes go through the Telerik OpenAccess state
 * manager whenever one is attached. ReadFromXml and WriteToXml map the three parts to and from XML
 * child elements in one fixed order. The static constructor registers the three fields with the
 * OpenAccess registry by field name, and their positions there must match the local field numbers
 * 0, 1 and 2 that the accessors use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    /// <summary>
    /// Mapping element with one composite type mapping, one IndexedArrayElement and one system
    /// signal reference. ARObject supplies the inherited persistent fields, and this class adds
    /// three more after them.
    /// </summary>
    [PersistentAttribute]
    [ContextIDAttribute(101, 500, 138)]
    public class SenderRecArrayElementMapping : ARObject, ISenderRecArrayElementMapping
    {
        #region constructors and destructors

        /// <summary>
        /// Constructor for the OR interface
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SenderRecArrayElementMapping()
        {
            //Nothing to do
        }

        /// <summary>
        /// Constructor, Initializes the class
        /// </summary>
        /// <param name="owner">The owner of this element</param>
        /// <exception cref="ArgumentNullException">owner is null</exception>
        /// <exception cref="ArgumentException">owner has to be derived from IBaseEntity</exception>
        public SenderRecArrayElementMapping(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Creates a deep copy of the given <see cref="SenderRecArrayElementMapping"/>.
        /// </summary>
        /// <param name="source">The source instance of this copy.</param>
        /// <param name="newOwner">The owner of the new instance.</param>
        /// <param name="copyProtocol">The protocol determines what will be copied.</param>
        /// <exception cref="ArgumentException">source is null or newOwner is null or owner has to be derived from IBaseEntity</exception>
        protected SenderRecArrayElementMapping(SenderRecArrayElementMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region properties and fields

        /// <summary>
        /// Backing field for ComplexTypeMapping. It is typed as the common base so it can hold
        /// either a SenderRecArrayTypeMapping or a SenderRecRecordTypeMapping. Read and write it
        /// only through the static OpenAccessEnhanced accessors so the state manager sees the
        /// access. The static constructor also looks up this field by its name string.
        /// </summary>
        private SenderRecCompositeTypeMapping complexTypeMapping;
        /// <summary>
        /// Cached descriptor, null until ComplexTypeMapping is first read. It is not one of the
        /// fields registered in the static constructor.
        /// </summary>
        private ComplexTypeMappingDescriptor complexTypeMappingDescriptor;
        [UncheckedGetterAttribute]
        public SenderRecArrayElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping
        {
            // Builds the descriptor on first access and returns the same instance afterwards. The
            // two flags after the checks mark the property visible and not mandatory. The lambdas
            // cast the owner back to this class, so they only work with a
            // SenderRecArrayElementMapping owner.
            get
            {
                if (this.complexTypeMappingDescriptor == null)
                {
                    // A fresh, empty checks object is used. The descriptor constructor compiles
                    // the checks once, so nothing added to this object later would reach the
                    // descriptor.
                    ComplexTypeMappingDescriptor.ComplexTypeMappingChecks checks = new ComplexTypeMappingDescriptor.ComplexTypeMappingChecks();
                    ComplexTypeMappingDescriptor descriptor = new ComplexTypeMappingDescriptor("ComplexTypeMapping", this,
                    owner => OpenAccessEnhancedGetcomplexTypeMapping((SenderRecArrayElementMapping)owner),
                    (owner, value) => OpenAccessEnhancedSetcomplexTypeMapping((SenderRecArrayElementMapping)owner, value), checks, true, false);
                    this.complexTypeMappingDescriptor = descriptor;
                }
                return this.complexTypeMappingDescriptor;
            }
        }

        /// <summary>
        /// Backing field for IndexedArrayElement. Like the other persistent fields, it is accessed
        /// through the static accessors and registered by its name string.
        /// </summary>
        private IndexedArrayElement indexedArrayElement;
        private ICreateablePropertyDescriptor<IIndexedArrayElement> indexedArrayElementDescriptor;
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IIndexedArrayElement> IndexedArrayElement
        {
            // Creates and caches the descriptor on first access. Besides the getter and setter
            // that go through the static accessors, it receives a factory lambda that constructs a
            // new IndexedArrayElement for the given owner, so a value can be created through the
            // descriptor rather than assigned.
            get
            {
                if (this.indexedArrayElementDescriptor == null)
                {
                    CreateablePropertyDescriptor<IIndexedArrayElement, IndexedArrayElement>.Checks checks =
                        new CreateablePropertyDescriptor<IIndexedArrayElement, IndexedArrayElement>.Checks();
                    CreateablePropertyDescriptor<IIndexedArrayElement, IndexedArrayElement> descriptor = new
                        CreateablePropertyDescriptor<IIndexedArrayElement, IndexedArrayElement>("IndexedArrayElement", this,
                            owner => OpenAccessEnhancedGetindexedArrayElement((SenderRecArrayElementMapping)owner),
                            (owner, value) => OpenAccessEnhancedSetindexedArrayElement((SenderRecArrayElementMapping)owner, value),
                            owner => new IndexedArrayElement(owner), checks, true, true);
                    this.indexedArrayElementDescriptor = descriptor;
                }
                return this.indexedArrayElementDescriptor;
            }
        }

        /// <summary>
        /// Holds an ObjectReference rather than the signal itself. The descriptor exposes it typed
        /// as ISystemSignal, and ReadFromXml fills it from the reference content and its paths.
        /// </summary>
        private ObjectReference systemSignalRef;
        private IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> systemSignalRefDescriptor;
        [UncheckedGetterAttribute]
        public IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> SystemSignalRef
        {
            // Same lazy pattern as the other descriptors: created once per instance and cached,
            // with empty checks and with getter and setter lambdas that route through the static
            // systemSignalRef accessors.
            get
            {
                if (this.systemSignalRefDescriptor == null)
                {
                    ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>.Checks checks =
                        new ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>.Checks();
                    ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> descriptor =
                        new ORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal>("SystemSignalRef", this,
                        owner => OpenAccessEnhancedGetsystemSignalRef((SenderRecArrayElementMapping)owner),
                        (owner, value) => OpenAccessEnhancedSetsystemSignalRef((SenderRecArrayElementMapping)owner, value), checks, true, false);
                    this.systemSignalRefDescriptor = descriptor;
                }
                return this.systemSignalRefDescriptor;
            }
        }
        #endregion

        #region Methods of BaseEntity

        /// <see cref="BaseElement.CreateElementForCopy"/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the protected copy constructor, whose body is empty, so all copying of this
            // element is left to the base constructor and the copy protocol.
            return new SenderRecArrayElementMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element's content (not its attributes) from the 
        /// given XmlReader.
        /// </summary>
        /// <param name="reader">Xml reader to read from</param>
        /// <param name="header">the header type of the identifiable</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first, so afterwards the reader sits on the first child
            // that belongs to this class. The children are then expected in the order
            // COMPLEX-TYPE-MAPPING, INDEXED-ARRAY-ELEMENT, SYSTEM-SIGNAL-REF. Each check looks
            // only at the current element, so a child in any other position is not read and its
            // property is cleared.
            base.ReadFromXml(reader, header);
            
            // The namespace is taken from the reader's current node, so the child must be in the
            // same namespace as the surrounding content.
            if (reader.IsStartElement("COMPLEX-TYPE-MAPPING", reader.NamespaceURI))
            {
                // An empty tag means the mapping is absent, so any existing
                // value is cleared rather than kept.
                if (reader.IsEmptyElement)
                {
                    // Moves past the empty tag before clearing, so the following checks see the
                    // next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                    // no value in xml file --> clear the value
                    if (this.ComplexTypeMapping.Value != null)
                    {
                        this.ComplexTypeMapping.Clear();
                    }
                }
                else
                {
                    // switch to child reader
                    reader.Read();
                    // after a switch to a child reader the next line is necessary to move to our element:
                    // When the Current node of the child reader represents an XML element, 
                    // the MoveToContent method returns the XmlNodeType.Element node even if the element is empty. 
                    // The Current node is positioned on the start tag of the element.
                    reader.MoveToContent();

                    // theElement becomes the mapping that reads the nested content. It stays null
                    // for an unknown child name, and in that case the existing mapping is left
                    // unchanged.
                    ARObject theElement = null;
                    // The child's local name selects the concrete mapping kind. The names match
                    // the ones WriteToXml emits for each type.
                    switch (reader.LocalName)
                    {
                        case "SENDER-REC-ARRAY-TYPE-MAPPING":
                            // An existing array mapping is reused, so its identity survives a
                            // reload. A record mapping in its place is deleted and replaced.
                            // Example: the value is a SenderRecRecordTypeMapping and the tag is
                            // SENDER-REC-ARRAY-TYPE-MAPPING. The record mapping is deleted,
                            // theElement becomes null, and SetNewSenderRecArrayTypeMapping creates
                            // the replacement.
                            theElement = (ARObject)this.ComplexTypeMapping.Value;
                            if (theElement != null && !(theElement is SenderRecArrayTypeMapping))
                            {
                                // another element instance --> delete it
                                theElement.Delete();
                                theElement = null;
                            }
                            if (theElement == null)
                            {
                                // create the element or use an existing one
                                theElement = (ARObject)this.ComplexTypeMapping.SetNewSenderRecArrayTypeMapping();
                            }
                            // Reads the nested mapping content, then SkipOutToNext leaves that
                            // inner element.
                            theElement.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "SENDER-REC-RECORD-TYPE-MAPPING":
                            // Mirror of the array case for record mappings: an existing record
                            // mapping is reused, and an existing array mapping is deleted and
                            // replaced.
                            theElement = (ARObject)this.ComplexTypeMapping.Value;
                            if (theElement != null && !(theElement is SenderRecRecordTypeMapping))
                            {
                                // another element instance --> delete it
                                theElement.Delete();
                                theElement = null;
                            }
                            if (theElement == null)
                            {
                                // create the element or use an existing one
                                theElement = (ARObject)this.ComplexTypeMapping.SetNewSenderRecRecordTypeMapping();
                            }
                            theElement.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        default: break;
                    }
                    // This second skip leaves the COMPLEX-TYPE-MAPPING wrapper, because the skip
                    // inside each case already handled the inner element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            else if (this.ComplexTypeMapping.Value != null)
            {
                // no value in xml file --> clear the value
                this.ComplexTypeMapping.Clear();
            }

            // Unlike the complex mapping, an empty INDEXED-ARRAY-ELEMENT tag gets no special
            // handling. An existing value is kept, or a new one is created, and it then reads
            // whatever content the tag has.
            if (reader.IsStartElement("INDEXED-ARRAY-ELEMENT", reader.NamespaceURI))
            {
                // Only one kind of value exists for this property, so an existing element is
                // reused without a type check.
                ARObject theElement = (ARObject)this.IndexedArrayElement.Value;
                if (theElement == null)
                {
                    // create the element or use an existing one
                    theElement = (ARObject)this.IndexedArrayElement.SetNew();
                }

                theElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.IndexedArrayElement.Value != null)
            {
                // no value in xml file --> clear the value
                this.IndexedArrayElement.Clear();
            }
            
            // clear reference
            this.SystemSignalRef.Clear();
            // if there is a reference, read it!
            if (reader.IsStartElement("SYSTEM-SIGNAL-REF", reader.NamespaceURI))
            {
                // The reference was cleared just before, so a missing SYSTEM-SIGNAL-REF leaves it
                // empty. Otherwise ReadObjectReferenceContent returns the reference content and
                // reports the package path and the path, and all three are passed to Set.
                string packagePath;
                string path;
                this.SystemSignalRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out packagePath, out path), packagePath, path);
            }
        }

        /// <summary>
        /// Writes the element's content (not its attributes) to the 
        /// specified XmlWriter. 
        /// </summary>
        /// <param name="writer">Xml writer to write to</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Writes the base content first and then the three children in the order ReadFromXml
            // expects. The static getters are used instead of the descriptors, but they still go
            // through the state manager when one is attached.
            base.WriteToXml(writer);
            if (OpenAccessEnhancedGetcomplexTypeMapping(this) != null)
            {
                // Two elements are opened: the COMPLEX-TYPE-MAPPING wrapper and a tag naming the
                // concrete mapping type. The two WriteEndElement calls below close them in reverse
                // order.
                writer.WriteStartElement("COMPLEX-TYPE-MAPPING");

                if (OpenAccessEnhancedGetcomplexTypeMapping(this) is SenderRecArrayTypeMapping)
                {
                    writer.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING");
                }
                else if (OpenAccessEnhancedGetcomplexTypeMapping(this) is SenderRecRecordTypeMapping)
                {
                    writer.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING");
                }

                OpenAccessEnhancedGetcomplexTypeMapping(this).WriteToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            // Written only when a value exists. The reader clears the property when this tag is
            // missing, so an absent value round-trips as absent.
            if (OpenAccessEnhancedGetindexedArrayElement(this) != null)
            {
                writer.WriteStartElement("INDEXED-ARRAY-ELEMENT");
                OpenAccessEnhancedGetindexedArrayElement(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            
            if (OpenAccessEnhancedGetsystemSignalRef(this) != null)
            {
                // A reference is written only if its export information has a non-empty path. A
                // reference whose path is null or empty produces no SYSTEM-SIGNAL-REF, so after a
                // reload that reference is empty.
                if (!String.IsNullOrEmpty(OpenAccessEnhancedGetsystemSignalRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsystemSignalRef(this), "SYSTEM-SIGNAL-REF");
                }
            }
        }
        #endregion

        #region Methods of ARElement

        /// <summary>
        /// Necessary for OpenAccess purpose only
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping OpenAccessEnhancedGetcomplexTypeMapping(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping owner)
        {
            // With no state manager attached, the field is returned directly. With a manager
            // attached and the field not yet loaded, the manager's GetObjectField supplies the
            // value and also receives the current field value. Once the field is loaded, it is
            // read directly.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                // The field number is the local index plus the inherited count. Example: if
                // ARObject reports 5 managed fields, this field is number 5, indexedArrayElement
                // is 6 and systemSignalRef is 7.
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, fieldNumber))
                {
                    return (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping)manager.GetObjectField(owner, fieldNumber, owner.complexTypeMapping);
                }
            }
            return owner.complexTypeMapping;
        }
        /// <summary>
        /// Necessary for OpenAccess purpose only
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcomplexTypeMapping(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping value)
        {
            // With a state manager attached, the write goes through SetObjectField, which receives
            // both the old and the new value and leaves updating the field to the manager. Without
            // a manager, the field is assigned directly.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (object)owner.complexTypeMapping, (object)value);
            }
            else
            {
                owner.complexTypeMapping = value;
            }
        }
        /// <summary>
        /// Necessary for OpenAccess purpose only
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IndexedArrayElement OpenAccessEnhancedGetindexedArrayElement(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping owner)
        {
            // Same pattern as the complexTypeMapping getter, with local field index 1.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, fieldNumber))
                {
                    return (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IndexedArrayElement)manager.GetObjectField(owner, fieldNumber, owner.indexedArrayElement);
                }
            }
            return owner.indexedArrayElement;
        }
        /// <summary>
        /// Necessary for OpenAccess purpose only
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetindexedArrayElement(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IndexedArrayElement value)
        {
            // Same pattern as the complexTypeMapping setter, using field number 1 plus the
            // inherited count.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (object)owner.indexedArrayElement, (object)value);
            }
            else
            {
                owner.indexedArrayElement = value;
            }
        }
        /// <summary>
        /// Necessary for OpenAccess purpose only
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsystemSignalRef(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping owner)
        {
            // Same pattern with local field index 2. WriteToXml checks this result for null before
            // using it.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!manager.IsLoaded(owner, fieldNumber))
                {
                    return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)manager.GetObjectField(owner, fieldNumber, owner.systemSignalRef);
                }
            }
            return owner.systemSignalRef;
        }
        /// <summary>
        /// Necessary for OpenAccess purpose only
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsystemSignalRef(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            // Same pattern as the other setters, using field number 2 plus the inherited count.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, (object)owner.systemSignalRef, (object)value);
            }
            else
            {
                owner.systemSignalRef = value;
            }
        }
        /// <summary>
        /// Necessary for OpenAccess purpose only
        /// </summary>
        /// <param name="fieldNumber">Field number to replace</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The manager passes a global field number. Subtracting the inherited count gives 0, 1
            // or 2 for this class's fields, and any other number belongs to an ancestor and goes
            // to the base. Example: with 5 inherited fields, number 6 becomes 1 and replaces
            // indexedArrayElement, while number 3 goes to ARObject.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.complexTypeMapping = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecCompositeTypeMapping)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.indexedArrayElement = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.IndexedArrayElement)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.systemSignalRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Necessary for OpenAccess purpose only
        /// </summary>
        /// <param name="fieldNumber">Field number to provide</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Counterpart of OpenAccessEnhancedReplaceField. It hands the manager the current raw
            // field value for the given number, uses the same local numbering, and delegates all
            // other numbers to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.complexTypeMapping);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.indexedArrayElement);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.systemSignalRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        #endregion
        #region OpenAccessEnhanced

        /// <summary>
        /// Number of persistent fields declared by ARObject and its ancestors, set once in the
        /// static constructor. Every field number in this class is offset by it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of persistent fields declared in this class itself, matching the three registered
        /// entries.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Uses the protected parameterless constructor marked for ORM use, which sets no
            // owner. The registry receives this method as its instance factory.
            return new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping();
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static SenderRecArrayElementMapping()
        {
            // Both counts are set before the fields are registered. The three RegistryFieldInfo
            // entries must stay in the order complexTypeMapping, indexedArrayElement,
            // systemSignalRef, matching local numbers 0 to 2 in the accessors and in ReplaceField
            // and ProvideField. GetField finds the private fields by name, so renaming a field
            // without changing its string here makes GetField return null.
            OpenAccessEnhancedSlotCount = 3;
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            infos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping).GetField("complexTypeMapping", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ComplexTypeMapping");
            infos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping).GetField("indexedArrayElement", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "IndexedArrayElement");
            infos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping).GetField("systemSignalRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SystemSignalRef");
            // Registers this class with ARObject as its base type and
            // OpenAccessEnhancedCreateInstance as its factory. The last string in each info entry
            // is the matching public property name.
            global::System.Type baseType = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            global::System.Type currentType = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping), currentType, infos, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total of inherited and own fields, the same kind of count this class takes from
            // ARObject for its own offset. Example: 5 inherited fields give 8.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Creates an empty instance through the parameterless constructor, attaches the given
            // state manager, and then resets its flags before returning it.
            global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping newObject = new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping(); newObject.OpenAccessEnhancedReplaceStateManager(stateManager); newObject.OpenAccessEnhancedReplaceFlags();
            return newObject;
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above, but without an object id.
            global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping newObject = new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping(); newObject.OpenAccessEnhancedReplaceStateManager(stateManager); newObject.OpenAccessEnhancedReplaceFlags();
            return newObject;
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing to the base clone beyond casting it back to this class.
            global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping cloned = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderRecArrayElementMapping)base.OpenAccessEnhancedMemberwiseClone();
            return cloned;
        }
        #endregion

        #region descriptor classes

        /// <summary>
        /// Describes the 'ComplexTypeMapping' property and creates the mappings it can hold.
        /// </summary>
        internal class ComplexTypeMappingDescriptor : PropertyDescriptor<ISenderRecCompositeTypeMapping, SenderRecCompositeTypeMapping>, SenderRecArrayElementMappingDescriptors.IComplexTypeMappingDescriptor
        {
            /// <summary>
            /// Compiled check delegates, taken once from the checks object in the constructor. Each
            /// is passed to the base generic helpers when creating or checking the matching mapping
            /// kind.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewSenderRecArrayTypeMapping;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewSenderRecRecordTypeMapping;

            public ComplexTypeMappingDescriptor(string propertyName, BaseElement owner, Func<BaseElement, SenderRecCompositeTypeMapping> fieldGetter,
                Action<BaseElement, SenderRecCompositeTypeMapping> fieldSetter, ComplexTypeMappingChecks checks, bool IsVisible, bool isMandatory)
                : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                // Reading these properties compiles the current check expressions, so checks added
                // to the ComplexTypeMappingChecks after this point do not affect this descriptor.
                this.checkSetNewSenderRecArrayTypeMapping = checks.CheckSetNewSenderRecArrayTypeMapping;
                this.checkSetNewSenderRecRecordTypeMapping = checks.CheckSetNewSenderRecRecordTypeMapping;
            }

            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    // Offers one creation entry per concrete mapping kind, each pairing a creator
                    // with its check. The iterator builds new CreationDelegate objects every time
                    // the sequence is enumerated.
                    yield return new CreationDelegate(typeof(ISenderRecArrayTypeMapping), new Func<object>(this.SetNewSenderRecArrayTypeMapping), new Func<ElementCheckResult>(this.CheckSetNewSenderRecArrayTypeMapping));
                    yield return new CreationDelegate(typeof(ISenderRecRecordTypeMapping), new Func<object>(this.SetNewSenderRecRecordTypeMapping), new Func<ElementCheckResult>(this.CheckSetNewSenderRecRecordTypeMapping));
                }
            }

            public ISenderRecArrayTypeMapping SetNewSenderRecArrayTypeMapping()
            {
                ISenderRecArrayTypeMapping value;
                // TrySetNewSenderRecArrayTypeMapping reports its outcome as an ElementCheckResult.
                // That result goes to BaseElement.EvaluateResultForException before the new
                // mapping is returned, which is the value ReadFromXml uses directly.
                BaseElement.EvaluateResultForException(this.TrySetNewSenderRecArrayTypeMapping(out value));
                return value;
            }

            public ElementCheckResult TrySetNewSenderRecArrayTypeMapping(out ISenderRecArrayTypeMapping value)
            {
                // The base helper receives a factory that builds the mapping with the owner cast
                // to SenderRecArrayElementMapping, plus the stored check for this kind.
                return base.TrySetNewGeneric<SenderRecArrayTypeMapping, ISenderRecArrayTypeMapping>(
                    owner => new SenderRecArrayTypeMapping((SenderRecArrayElementMapping)owner), this.checkSetNewSenderRecArrayTypeMapping, out value);
            }

            public ElementCheckResult CheckSetNewSenderRecArrayTypeMapping()
            {
                // Runs only the check for array mappings, without creating anything.
                return base.CheckSetNewGeneric(this.checkSetNewSenderRecArrayTypeMapping);
            }

            public ISenderRecRecordTypeMapping SetNewSenderRecRecordTypeMapping()
            {
                ISenderRecRecordTypeMapping value;
                // Record counterpart of SetNewSenderRecArrayTypeMapping.
                BaseElement.EvaluateResultForException(this.TrySetNewSenderRecRecordTypeMapping(out value));
                return value;
            }

            public ElementCheckResult TrySetNewSenderRecRecordTypeMapping(out ISenderRecRecordTypeMapping value)
            {
                // Same as the array variant, but it constructs a SenderRecRecordTypeMapping and
                // uses the record check.
                return base.TrySetNewGeneric<SenderRecRecordTypeMapping, ISenderRecRecordTypeMapping>(
                    owner => new SenderRecRecordTypeMapping((SenderRecArrayElementMapping)owner), this.checkSetNewSenderRecRecordTypeMapping, out value);
            }

            public ElementCheckResult CheckSetNewSenderRecRecordTypeMapping()
            {
                // Runs only the record mapping check, without creating anything.
                return base.CheckSetNewGeneric(this.checkSetNewSenderRecRecordTypeMapping);
            }

            /// <summary>
            /// Collects the checks of the 'ComplexTypeMapping' property.
            /// </summary>
            internal class ComplexTypeMappingChecks : PropertyDescriptor<ISenderRecCompositeTypeMapping, SenderRecCompositeTypeMapping>.Checks
            {
                /// <summary>
                /// Check expressions, null until the first Add call. Each Add merges a new
                /// expression into the stored one.
                /// </summary>
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewSenderRecArrayTypeMapping;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewSenderRecRecordTypeMapping;

                public ComplexTypeMappingChecks()
                {
                }

                internal void AddCheckSetNewSenderRecArrayTypeMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // Combining lets several checks be registered for the same creation. All of
                    // them must be added before a ComplexTypeMappingDescriptor is built from this
                    // object.
                    this.checkSetNewSenderRecArrayTypeMapping = ExpressionHelper.CombineWithoutParam(this.checkSetNewSenderRecArrayTypeMapping, customCheckSetNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckSetNewSenderRecArrayTypeMapping
                {
                    get
                    {
                        // Compiles on every get and returns a new delegate each time. The
                        // descriptor reads it once and keeps the result.
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewSenderRecArrayTypeMapping);
                    }
                }

                internal void AddCheckSetNewSenderRecRecordTypeMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // Record counterpart of AddCheckSetNewSenderRecArrayTypeMapping.
                    this.checkSetNewSenderRecRecordTypeMapping = ExpressionHelper.CombineWithoutParam(this.checkSetNewSenderRecRecordTypeMapping, customCheckSetNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckSetNewSenderRecRecordTypeMapping
                {
                    get
                    {
                        // Compiled on every get, like the array check.
                        return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewSenderRecRecordTypeMapping);
                    }
                }
            }
        }
        #endregion
    }
}
