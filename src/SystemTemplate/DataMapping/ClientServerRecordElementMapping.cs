/*
 * Stores one client-server record element mapping in the model: three references (an application
 * record element, an implementation data type element and a system signal) and one owned composite
 * child, which is either an array or a record type mapping. The class is persisted with Telerik
 * OpenAccess. Each of the four fields has a slot number from 0 to 3, and the inherited field count
 * is added to it; the static constructor, the static accessors, OpenAccessEnhancedReplaceField and
 * OpenAccessEnhancedProvideField must all use the same numbering. Callers reach the fields through
 * lazily built descriptors whose getter and setter delegates call those static accessors, so every
 * read and write passes the state manager when one is attached. ReadFromXml and WriteToXml handle
 * the four XML elements in one fixed order. The nested descriptor creates the composite child of
 * either subtype and first applies its configured checks.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Xml;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess.RT;

    // Type definitions

    /// <summary>
    /// Mapping of an application record element.
    /// </summary>
    [ContextIDAttribute(101, 500, 128)]
    [Telerik.OpenAccess.Persistent]
    public class ClientServerRecordElementMapping : ARObject, IClientServerRecordElementMapping
    {
        #region fields

        /// <summary>
        /// Persistent slot 0. It is read and written only through
        /// OpenAccessEnhancedGetapplicationRecordElementRef and
        /// OpenAccessEnhancedSetapplicationRecordElementRef, so that an attached state manager can
        /// load the value or track a change.
        /// </summary>
        private ObjectReference applicationRecordElementRef;
        /// <summary>
        /// Cache for the ApplicationRecordElementRef descriptor. It is not in the static
        /// constructor's field registry, so it is not persisted, and it is built again on the first
        /// read after the object is materialised.
        /// </summary>
        private IORPropertyDescriptor<IApplicationRecordElement> applicationRecordElementRefDescriptor;
        /// <summary>
        /// Persistent slot 1: the owned composite child. The typed descriptor below is the only
        /// creator of new children, and it can only create the array or the record subtype.
        /// </summary>
        private ClientServerCompositeTypeMapping complexTypeMapping;
        /// <summary>
        /// Cache for the ComplexTypeMapping descriptor. Like the other descriptor caches, it is not
        /// registered as a persistent field.
        /// </summary>
        private ComplexTypeMappingDescriptor complexTypeMappingDescriptor;
        /// <summary>
        /// Persistent slot 2. It is accessed through the implementationRecordElementRef static
        /// accessors.
        /// </summary>
        private ObjectReference implementationRecordElementRef;
        private IORPropertyDescriptor<IImplementationDataTypeElement> implementationRecordElementRefDescriptor;
        /// <summary>
        /// Persistent slot 3. It is accessed through the systemSignalRef static accessors.
        /// </summary>
        private ObjectReference systemSignalRef;
        private IORPropertyDescriptor<ISystemSignal> systemSignalRefDescriptor;
        /// <summary>
        /// The number of fields managed by ARObject, set once in the static constructor. It is
        /// added to every slot number, which puts this class's fields after the inherited ones in
        /// the ORM's field numbering.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 4 in the static constructor, which matches the four registered fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion fields

        #region constructors

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes", false)]
        protected ClientServerRecordElementMapping()
        {
        }

        /// <summary>
        /// Creates a new instance of ClientServerRecordElementMapping" /><see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement"/>
        /// </summary>
        public ClientServerRecordElementMapping(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a copy of a ClientServerRecordElementMapping.</summary><param name="source">The source.</param><param name="newOwner">The owner of the copy.</param><param name="copyProtocol">The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol"/> that takes care of recursive references.</param>
        /// </summary>
        protected ClientServerRecordElementMapping(ClientServerRecordElementMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets the reference to the record element this record mapping maps to the server interface element.<br /><br /><i>An ApplicationRecordElementMapping is a client server record element mapping, if the element at the target of ApplicationRecordElementRef is an application record element.</i>.
        /// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IApplicationRecordElement> ApplicationRecordElementRef
        {
            get
            {
                // The descriptor is built on the first read and then cached, so later reads return
                // the same descriptor instance for this element.
                if (applicationRecordElementRefDescriptor == null)
                {
                    // A fresh checks object with no custom checks added before the descriptor is
                    // built.
                    ORPropertyDescriptor<IApplicationRecordElement>.Checks checks = new ORPropertyDescriptor<IApplicationRecordElement>.Checks();
                    // The getter and setter lambdas call the static accessors rather than touching
                    // the field. This keeps descriptor access consistent with lazy loading and
                    // change tracking when a state manager is attached. The owner passed in is
                    // this element, which is why the cast holds.
                    ORPropertyDescriptor<IApplicationRecordElement> descriptor = new ORPropertyDescriptor<IApplicationRecordElement>("ApplicationRecordElementRef", this, owner => OpenAccessEnhancedGetapplicationRecordElementRef((ClientServerRecordElementMapping)owner), (owner, value) => OpenAccessEnhancedSetapplicationRecordElementRef((ClientServerRecordElementMapping)owner, value), checks, true, false);
                    applicationRecordElementRefDescriptor = descriptor;
                }
                return applicationRecordElementRefDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor which is used to provide read and write access to associated elements of type IClientServerCompositeTypeMapping); use <c>() -(See Navigation)- </c>for navigation.<br /><br /><i>Given that the target of referenceToCousin_2_Element refers to an element of instance of CompositeTypeMapping, ClientServerRecordElementMapping is one of the Client Server [Array|Record] Type Mapping descendants specialized according to the category of the CompositeTypeMapping.</i>.
        /// </summary>
		[UncheckedGetter]
		public ClientServerRecordElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping
        {
            get
            {
                // Built lazily and then cached, the same way as the reference descriptors.
                if (complexTypeMappingDescriptor == null)
                {
                    // The specialised checks object also carries the per-subtype creation checks.
                    // The descriptor constructor compiles these and stores them.
                    ComplexTypeMappingDescriptor.ComplexTypeMappingChecks checks = new ComplexTypeMappingDescriptor.ComplexTypeMappingChecks();
                    // By the constructor's parameter names, the last two arguments make the
                    // property visible and not mandatory.
                    ComplexTypeMappingDescriptor descriptor = new ComplexTypeMappingDescriptor("ComplexTypeMapping", this, owner => OpenAccessEnhancedGetcomplexTypeMapping((ClientServerRecordElementMapping)owner), (owner, value) => OpenAccessEnhancedSetcomplexTypeMapping((ClientServerRecordElementMapping)owner, value), checks, true, false);
                    complexTypeMappingDescriptor = descriptor;
                }
                return complexTypeMappingDescriptor;
            }
        }

        /// <summary>
        /// Gets a descriptor which is used to provide read and write access to the reference to the PrimitiveTypeMapping object which maps the primitive application data type to the underlying ImplementationDataType. This is added to the model when the ApplicationRecordElementMapping_valueMapping_valueSemantics_instance is mapped to an PrimitiveTypeMapping object; use <c>() -(See Navigation)- </c>for navigation.<br /><br /><i>It could also refer to the ImplementationDataTypeElement of the underlying ImplementationDataType in case the category of the underlying ImplementationDataType is STRUCTURE.</i><br /><br /><i></i><br /><br /><i>Applies to ApplicationRecordElementMappingOfPrimitiveTypeMapping when register flattening is applied. In this case ApplicationRecordElementMappingOfPrimitiveTypeMapping represents a part of the application data type represented by the ApplicationRecordElementMapping_valueMapping_valueSemantics_instance which resides inside a record.</i>. It is only valid if <see cref="IORPropertyDescriptor{ImplementationDataTypeElement}.CanAccess"/> returns <c>true</c>.
        /// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IImplementationDataTypeElement> ImplementationRecordElementRef
        {
            get
            {
                if (implementationRecordElementRefDescriptor == null)
                {
                    ORPropertyDescriptor<IImplementationDataTypeElement>.Checks checks = new ORPropertyDescriptor<IImplementationDataTypeElement>.Checks();
                    // Same pattern as ApplicationRecordElementRef: the accessors for slot 2 are
                    // wrapped in a reference descriptor that is cached after the first read.
                    ORPropertyDescriptor<IImplementationDataTypeElement> descriptor = new ORPropertyDescriptor<IImplementationDataTypeElement>("ImplementationRecordElementRef", this, owner => OpenAccessEnhancedGetimplementationRecordElementRef((ClientServerRecordElementMapping)owner), (owner, value) => OpenAccessEnhancedSetimplementationRecordElementRef((ClientServerRecordElementMapping)owner, value), checks, true, false);
                    implementationRecordElementRefDescriptor = descriptor;
                }
                return implementationRecordElementRefDescriptor;
            }
        }

        /// <summary>
        /// Gets a reference to the SystemSignal on which the DataElement is transmitted. If the SystemSignal is not given by the network topology deliver the instance DataElement on which the process Data is initially provided.
        /// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ISystemSignal> SystemSignalRef
        {
            get
            {
                if (systemSignalRefDescriptor == null)
                {
                    ORPropertyDescriptor<ISystemSignal>.Checks checks = new ORPropertyDescriptor<ISystemSignal>.Checks();
                    // Same pattern for slot 3, the system signal reference.
                    ORPropertyDescriptor<ISystemSignal> descriptor = new ORPropertyDescriptor<ISystemSignal>("SystemSignalRef", this, owner => OpenAccessEnhancedGetsystemSignalRef((ClientServerRecordElementMapping)owner), (owner, value) => OpenAccessEnhancedSetsystemSignalRef((ClientServerRecordElementMapping)owner, value), checks, true, false);
                    systemSignalRefDescriptor = descriptor;
                }
                return systemSignalRefDescriptor;
            }
        }
        #endregion properties

		#region methods
		#region from BaseElement

        /// <summary>
        /// Creates a new instance of ClientServerRecordElementMapping" /><see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement"/> as a copy of this property.
        /// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor's own body is empty, so it copies none of the four fields
            // itself. The work is handed to the base constructor, together with the copy protocol.
            return new ClientServerRecordElementMapping(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Customization.
        /// Reads the element from XML.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="header">The header.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first. The elements of this class follow it in the XML, and
            // each check below inspects only the reader's current element.
            base.ReadFromXml(reader, header);

            // applicationRecordElementRef, ClassRef, Reference, 1
            this.ApplicationRecordElementRef.Clear();
			
			// Shared by both composite-type branches. It holds either the existing child being
			// reused or the one just created.
			ARObject parseObject;
			string tmpApplicationRecordElementRefXPath;
			string tmpApplicationRecordElementRefTorneTecID;
            // The reference was cleared just above, so if this element is missing the reference
            // stays empty instead of keeping an older value. The element is only recognised here,
            // between the base content and COMPLEX-TYPE-MAPPING.
            if (reader.IsStartElement("APPLICATION-RECORD-ELEMENT-REF", reader.NamespaceURI))
            {
                // ReadObjectReferenceContent returns the reference content and reports the path
                // and the ID through out parameters. All three are passed to Set.
                this.ApplicationRecordElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out tmpApplicationRecordElementRefXPath, out tmpApplicationRecordElementRefTorneTecID), tmpApplicationRecordElementRefXPath, tmpApplicationRecordElementRefTorneTecID);
            }

            // ComplexTypeMapping, AggregationRole:Composite, Composite, 30
            if (reader.IsStartElement("COMPLEX-TYPE-MAPPING", reader.NamespaceURI))
            {
                // An empty COMPLEX-TYPE-MAPPING element means the mapping is
                // absent, so any existing child is cleared rather than kept from an earlier load.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    if (this.ComplexTypeMapping.Value != null)
                    {
                        this.ComplexTypeMapping.Clear();
                    }
                }
                else
                {
                    // Steps into the wrapper. MoveToContent then skips whitespace and comments so
                    // that LocalName names the first child element.
                    reader.Read();
                    reader.MoveToContent();

                    // The comparison uses LocalName, so a namespace prefix has no effect. A child
                    // with any other name matches no case: nothing is created or read into, and an
                    // existing child is left as it is.
                    switch (reader.LocalName)
                    {
                        case "CLIENT-SERVER-ARRAY-TYPE-MAPPING":
                            // An existing child of the same subtype is reused, which keeps its
                            // identity. A child of the other subtype is deleted first, so only one
                            // composite child exists at a time.
                            parseObject = (ARObject)this.ComplexTypeMapping.Value;
                            if (parseObject != null && !(parseObject is ClientServerArrayTypeMapping))
                            {
                                parseObject.Delete();
                                parseObject = null;
                            }
                            if (parseObject == null)
                            {
                                // Created through the descriptor. This runs the array creation
                                // check, and a failing result goes to
                                // BaseElement.EvaluateResultForException before any reading
                                // starts.
                                parseObject = (ARObject)this.ComplexTypeMapping.SetNewClientServerArrayTypeMapping();
                            }
                            // The child reads its own content from the reader's current position.
                            parseObject.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "CLIENT-SERVER-RECORD-TYPE-MAPPING":
                            // Mirror of the array branch. Example: if the current child is an
                            // array mapping and the XML holds a record mapping, the array is
                            // deleted and a new record mapping is created and filled.
                            parseObject = (ARObject)this.ComplexTypeMapping.Value;
                            if (parseObject != null && !(parseObject is ClientServerRecordTypeMapping))
                            {
                                parseObject.Delete();
                                parseObject = null;
                            }
                            if (parseObject == null)
                            {
                                parseObject = (ARObject)this.ComplexTypeMapping.SetNewClientServerRecordTypeMapping();
                            }
                            parseObject.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                    }
                    // Runs after either branch and also when no case matched.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            else if (this.ComplexTypeMapping.Value != null)
            {
                // No COMPLEX-TYPE-MAPPING element was present, so an existing child is cleared.
                // The loaded model then matches the XML.
                this.ComplexTypeMapping.Clear();
            }

            // implementationRecordElementRef, ClassRef, Reference, 1
            this.ImplementationRecordElementRef.Clear();
			
			string tmpImplementationRecordElementRefXPath;
			string tmpImplementationRecordElementRefTorneTecID;
            // The reference was cleared first, as above. This element is only recognised after the
            // composite mapping.
            if (reader.IsStartElement("IMPLEMENTATION-RECORD-ELEMENT-REF", reader.NamespaceURI))
            {
                this.ImplementationRecordElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out tmpImplementationRecordElementRefXPath, out tmpImplementationRecordElementRefTorneTecID), tmpImplementationRecordElementRefXPath, tmpImplementationRecordElementRefTorneTecID);
            }

            // systemSignalRef, ClassRef, Reference, 1
            this.SystemSignalRef.Clear();
			
			string tmpSystemSignalRefXPath;
			string tmpSystemSignalRefTorneTecID;
            // This is the last element read here. It is only recognised after
            // IMPLEMENTATION-RECORD-ELEMENT-REF.
            if (reader.IsStartElement("SYSTEM-SIGNAL-REF", reader.NamespaceURI))
            {
                this.SystemSignalRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out tmpSystemSignalRefXPath, out tmpSystemSignalRefTorneTecID), tmpSystemSignalRefXPath, tmpSystemSignalRefTorneTecID);
            }
        }

        /// <summary>
        /// Customization.
        /// Writes the element to XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
		public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, and the elements below follow in the same order
            // ReadFromXml expects them, so the output can be read back.
            base.WriteToXml(writer);
            
            
            // applicationRecordElementRef, ClassRef, Reference, 1
            if (OpenAccessEnhancedGetapplicationRecordElementRef(this) != null)
            {
			    // The raw field is read through the static accessor, not the descriptor.
			    // ReferenceState provides the export information used to decide whether to write
			    // anything.
			    ObjectReferenceState tmpApplicationRecordElementRefState = OpenAccessEnhancedGetapplicationRecordElementRef(this).ReferenceState;
                ARPathExportInformation tmpApplicationRecordElementRefExportInformation = tmpApplicationRecordElementRefState.ExportInformation;
                // The reference is written only when its export path is non-empty. A reference
                // with an empty path produces no element, and reading the output back leaves that
                // reference cleared.
                if (!String.IsNullOrEmpty(tmpApplicationRecordElementRefExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetapplicationRecordElementRef(this), "APPLICATION-RECORD-ELEMENT-REF");
                }
            }


            // ComplexTypeMapping, AggregationRole:Composite, Composite, 30
            if (OpenAccessEnhancedGetcomplexTypeMapping(this) != null)
            {
                // The wrapper element comes first. The subtype element inside it is chosen from
                // the child's runtime type, and the array test runs before the record test.
                writer.WriteStartElement("COMPLEX-TYPE-MAPPING");

                if (OpenAccessEnhancedGetcomplexTypeMapping(this) is ClientServerArrayTypeMapping)
                {
                    writer.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING");
                }
                else if (OpenAccessEnhancedGetcomplexTypeMapping(this) is ClientServerRecordTypeMapping)
                {
                    writer.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING");
                }

                // The child writes its own content inside the subtype element. The two end calls
                // then close the subtype element and the wrapper, in that order.
                OpenAccessEnhancedGetcomplexTypeMapping(this).WriteToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            

            // implementationRecordElementRef, ClassRef, Reference, 1
            if (OpenAccessEnhancedGetimplementationRecordElementRef(this) != null)
            {
			    ObjectReferenceState tmpImplementationRecordElementRefState = OpenAccessEnhancedGetimplementationRecordElementRef(this).ReferenceState;
                ARPathExportInformation tmpImplementationRecordElementRefExportInformation = tmpImplementationRecordElementRefState.ExportInformation;
                if (!String.IsNullOrEmpty(tmpImplementationRecordElementRefExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetimplementationRecordElementRef(this), "IMPLEMENTATION-RECORD-ELEMENT-REF");
                }
            }


            // systemSignalRef, ClassRef, Reference, 1
            if (OpenAccessEnhancedGetsystemSignalRef(this) != null)
            {
                // Same rule as the other references, written as one expression: no element when
                // the export path is null or empty.
                if (!String.IsNullOrEmpty(OpenAccessEnhancedGetsystemSignalRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsystemSignalRef(this), "SYSTEM-SIGNAL-REF");
                }
            }
		}
		#endregion
		#region Open Access Enhanced
        static ClientServerRecordElementMapping()
        {
            // Four slots, one for each registered field below.
            OpenAccessEnhancedSlotCount = 4;
            // This class's slot numbers start at the count taken from ARObject. For example, if
            // ARObject managed 10 fields, applicationRecordElementRef would be field 10 and
            // systemSignalRef field 13.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fieldRegistry = new PersistentClassesRegistry.RegistryFieldInfo[4];
            // The position in this array is the slot number. Entries 0 to 3 must stay in the same
            // order as the constants used in the accessors and in the ReplaceField and
            // ProvideField switches. Each field is found by its private name through reflection,
            // and each carries its property name.
            fieldRegistry[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerRecordElementMapping).GetField("applicationRecordElementRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ApplicationRecordElementRef");
            fieldRegistry[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerRecordElementMapping).GetField("complexTypeMapping", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ComplexTypeMapping");
            fieldRegistry[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerRecordElementMapping).GetField("implementationRecordElementRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ImplementationRecordElementRef");
            fieldRegistry[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerRecordElementMapping).GetField("systemSignalRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SystemSignalRef");
            Type baseType = typeof(ARObject);
            Type securityBaseType = null;
            // Registers the type with ARObject as its base, no security base type and
            // OpenAccessEnhancedCreateInstance as the parameterless factory.
            PersistentClassesRegistry.RegisterType(typeof(ClientServerRecordElementMapping), securityBaseType, fieldRegistry, baseType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Get the count of managed fields by this class
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // This class's four fields plus the inherited ones. A derived class can use the result
            // as its own inherited count, as the static constructor does here with ARObject.
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Create a new instance of this class with state manager and identity.
        /// </summary>
        /// <param name="stateManager">state manager take care of this instance</param>
        /// <param name="id">object identity</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Uses the protected ORM constructor, so no owner is set. The state manager is
            // attached and the flags are reset before the instance is returned.
            ClientServerRecordElementMapping pc = new ClientServerRecordElementMapping();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        /// <summary>
        /// Create a new instance of this class with state manager.
        /// </summary>
        /// <param name="stateManager">state manager take care of this instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, without an identity argument.
            ClientServerRecordElementMapping pc = new ClientServerRecordElementMapping();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        /// <summary>
        /// Shallow clone this object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The shallow copy comes from the base. This override only casts it to this type.
            ClientServerRecordElementMapping pc = (ClientServerRecordElementMapping)base.OpenAccessEnhancedMemberwiseClone();
            return pc;
        }

        #region Static Fields And Methods

        /// <summary>
        /// Provide applicationRecordElementRef without checking on this class with open access enhanced.
        /// </summary>
        /// <param name="owner">current instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetapplicationRecordElementRef(ClientServerRecordElementMapping owner)
        {
            // With no state manager, the object is not attached to the ORM and the field is
            // returned directly, as at the end of this method.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // The slot number plus the inherited count gives the ORM field number. The same
                // sum is used in the matching setter.
                int fn = 0 + ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount;
                // When the field is not yet loaded, the state manager is asked to supply it. The
                // current field value is passed along. The value returned here is then cast to
                // ObjectReference.
                if (!sm.IsLoaded(owner, fn))
                {
                    return (ObjectReference)sm.GetObjectField(owner, fn, owner.applicationRecordElementRef);
                }
                else
                {
                    return owner.applicationRecordElementRef;
                }
            }

            return owner.applicationRecordElementRef;
        }

        /// <summary>
        /// Provide applicationRecordElementRef withoud checking on this class with open access enhanced.
        /// </summary>
        /// <param name="owner">current instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetapplicationRecordElementRef(ClientServerRecordElementMapping owner, ObjectReference value)
        {
            // With a state manager attached, the field is not assigned here. The old and new
            // values go to SetObjectField, and the method returns.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 0 + ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount, owner.applicationRecordElementRef, value);
                return;
            }
            // Reached only when no state manager is attached, in which case a plain assignment is
            // enough.
            owner.applicationRecordElementRef = value;
        }

        /// <summary>
        /// Provide complexTypeMapping without checking on this class with open access enhanced.
        /// </summary>
        /// <param name="owner">current instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ClientServerCompositeTypeMapping OpenAccessEnhancedGetcomplexTypeMapping(ClientServerRecordElementMapping owner)
        {
            // Same lazy-load pattern as the reference getter, for slot 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fn = 1 + ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fn))
                {
                    return (ClientServerCompositeTypeMapping)sm.GetObjectField(owner, fn, owner.complexTypeMapping);
                }
                else
                {
                    return owner.complexTypeMapping;
                }
            }

            return owner.complexTypeMapping;
        }

        /// <summary>
        /// Provide complexTypeMapping withoud checking on this class with open access enhanced.
        /// </summary>
        /// <param name="owner">current instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcomplexTypeMapping(ClientServerRecordElementMapping owner, ClientServerCompositeTypeMapping value)
        {
            // Called by the descriptor's setter lambda, so descriptor writes go through the state
            // manager in the same way.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 1 + ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount, owner.complexTypeMapping, value);
                return;
            }
            owner.complexTypeMapping = value;
        }

        /// <summary>
        /// Provide implementationRecordElementRef without checking on this class with open access enhanced.
        /// </summary>
        /// <param name="owner">current instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetimplementationRecordElementRef(ClientServerRecordElementMapping owner)
        {
            // Same pattern for slot 2.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fn = 2 + ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fn))
                {
                    return (ObjectReference)sm.GetObjectField(owner, fn, owner.implementationRecordElementRef);
                }
                else
                {
                    return owner.implementationRecordElementRef;
                }
            }

            return owner.implementationRecordElementRef;
        }

        /// <summary>
        /// Provide implementationRecordElementRef withoud checking on this class with open access enhanced.
        /// </summary>
        /// <param name="owner">current instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetimplementationRecordElementRef(ClientServerRecordElementMapping owner, ObjectReference value)
        {
            // Same pattern for slot 2: the state manager receives the old and new values, or the
            // field is assigned when it is detached.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 2 + ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount, owner.implementationRecordElementRef, value);
                return;
            }
            owner.implementationRecordElementRef = value;
        }

        /// <summary>
        /// Provide systemSignalRef without checking on this class with open access enhanced.
        /// </summary>
        /// <param name="owner">current instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetsystemSignalRef(ClientServerRecordElementMapping owner)
        {
            // Same pattern for slot 3.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fn = 3 + ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fn))
                {
                    return (ObjectReference)sm.GetObjectField(owner, fn, owner.systemSignalRef);
                }
                else
                {
                    return owner.systemSignalRef;
                }
            }

            return owner.systemSignalRef;
        }

        /// <summary>
        /// Provide systemSignalRef withoud checking on this class with open access enhanced.
        /// </summary>
        /// <param name="owner">current instance</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsystemSignalRef(ClientServerRecordElementMapping owner, ObjectReference value)
        {
            // Same pattern for slot 3.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 3 + ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount, owner.systemSignalRef, value);
                return;
            }
            owner.systemSignalRef = value;
        }

        /// <summary>
        /// The factory handed to PersistentClassesRegistry.RegisterType in the static constructor.
        /// It uses the ORM-only constructor, so the instance has no owner.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ClientServerRecordElementMapping();
        }

        #endregion

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the ORM field number back into a slot number. Example: with 10 inherited
            // fields, field number 12 gives case 2, the implementation reference.
            switch (fieldNumber - ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The value that replaces the field comes from the state manager and is stored
                    // straight into the field, without going through the accessors.
                    this.applicationRecordElementRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.complexTypeMapping = (ClientServerCompositeTypeMapping)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.implementationRecordElementRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.systemSignalRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    // Numbers below this class's range, and any other numbers, go to ARObject,
                    // which owns the inherited fields.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same mapping from field number to slot as in ReplaceField. This time the current
            // field value is handed to the state manager.
            switch (fieldNumber - ClientServerRecordElementMapping.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.applicationRecordElementRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.complexTypeMapping);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.implementationRecordElementRef);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.systemSignalRef);
                    break;
                default:
                    // Inherited field numbers are handled by ARObject.
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        #endregion
		#endregion methods

        #region parent descriptor
        /// <summary>
        /// A typed descriptor for the composite child that also exposes creation of the two
        /// concrete subtypes. Creation checks are held per subtype.
        /// </summary>
        internal class ComplexTypeMappingDescriptor : PropertyDescriptor<IClientServerCompositeTypeMapping, ClientServerCompositeTypeMapping>, ClientServerRecordElementMappingDescriptors.IComplexTypeMappingDescriptor
        {
            /// <summary>
            /// A compiled check delegate, taken once from the checks object when the descriptor is
            /// built. Checks added to that object later do not reach an existing descriptor.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewClientServerArrayTypeMapping;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewClientServerRecordTypeMapping;

            public ComplexTypeMappingDescriptor(string propertyName, BaseElement owner, Func<BaseElement, ClientServerCompositeTypeMapping> fieldGetter, Action<BaseElement, ClientServerCompositeTypeMapping> fieldSetter, ClientServerRecordElementMapping.ComplexTypeMappingDescriptor.ComplexTypeMappingChecks checks, bool IsVisible, bool isMandatory)
                : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                // Each property read compiles the stored expression, so it is read only once here
                // and the delegate is kept.
                this.checkSetNewClientServerArrayTypeMapping = checks.CheckSetNewClientServerArrayTypeMapping;
                this.checkSetNewClientServerRecordTypeMapping = checks.CheckSetNewClientServerRecordTypeMapping;
            }

            /// <summary>
            /// Gets a collection of all types that can be created for this descriptor.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    // An iterator, so new creation delegates are built on every enumeration. The
                    // array type is always listed before the record type.
                    yield return new CreationDelegate(typeof(IClientServerArrayTypeMapping), this.SetNewClientServerArrayTypeMapping, this.CheckSetNewClientServerArrayTypeMapping);
                    yield return new CreationDelegate(typeof(IClientServerRecordTypeMapping), this.SetNewClientServerRecordTypeMapping, this.CheckSetNewClientServerRecordTypeMapping);
                }
            }

            public IClientServerArrayTypeMapping SetNewClientServerArrayTypeMapping()
            {
                IClientServerArrayTypeMapping value;
                // TrySetNewClientServerArrayTypeMapping creates the child, and its check result is
                // passed to BaseElement.EvaluateResultForException before the value is returned.
                BaseElement.EvaluateResultForException(this.TrySetNewClientServerArrayTypeMapping(out value));
                return value;
            }

	        public ElementCheckResult TrySetNewClientServerArrayTypeMapping(out IClientServerArrayTypeMapping value)
	        {
	            // The factory passes the owner to the new child's constructor, with the cast to
	            // this element type. TrySetNewGeneric receives the array check delegate along with
	            // the factory.
	            return this.TrySetNewGeneric<ClientServerArrayTypeMapping, IClientServerArrayTypeMapping>(owner => new ClientServerArrayTypeMapping((ClientServerRecordElementMapping)owner), this.checkSetNewClientServerArrayTypeMapping, out value);
	        }

	        /// <summary>
	        /// Evaluates the stored array check through CheckSetNewGeneric, without creating
	        /// anything.
	        /// </summary>
	        public ElementCheckResult CheckSetNewClientServerArrayTypeMapping()
	        {
	            return this.CheckSetNewGeneric(this.checkSetNewClientServerArrayTypeMapping);
	        }

            public IClientServerRecordTypeMapping SetNewClientServerRecordTypeMapping()
            {
                IClientServerRecordTypeMapping value;
                // Same flow as the array variant, using the record creation path and its check.
                BaseElement.EvaluateResultForException(this.TrySetNewClientServerRecordTypeMapping(out value));
                return value;
            }

	        public ElementCheckResult TrySetNewClientServerRecordTypeMapping(out IClientServerRecordTypeMapping value)
	        {
	            // Like the array factory, this builds the record mapping with this element as its
	            // owner.
	            return this.TrySetNewGeneric<ClientServerRecordTypeMapping, IClientServerRecordTypeMapping>(owner => new ClientServerRecordTypeMapping((ClientServerRecordElementMapping)owner), this.checkSetNewClientServerRecordTypeMapping, out value);
	        }

	        public ElementCheckResult CheckSetNewClientServerRecordTypeMapping()
	        {
	            // Evaluates only the record creation check.
	            return this.CheckSetNewGeneric(this.checkSetNewClientServerRecordTypeMapping);
	        }

            /// <summary>
            /// Holds the creation checks as expression trees, so that more checks can be added
            /// before they are compiled.
            /// </summary>
            internal class ComplexTypeMappingChecks : PropertyDescriptor<IClientServerCompositeTypeMapping, ClientServerCompositeTypeMapping>.Checks
            {
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewClientServerArrayTypeMapping;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewClientServerRecordTypeMapping;

                internal void AddCheckSetNewClientServerArrayTypeMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // ExpressionHelper.CombineWithoutParam merges the new custom check with any
                    // already stored, so the checks build up over successive calls.
                    this.checkSetNewClientServerArrayTypeMapping = ExpressionHelper.CombineWithoutParam(this.checkSetNewClientServerArrayTypeMapping, customCheckSetNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckSetNewClientServerArrayTypeMapping
                {
                    get
                    {
                        // Each read compiles the current expression again. Callers such as the
                        // descriptor constructor should read the property once and keep the
                        // result.
                        return ExpressionHelper.CompileExpression(this.checkSetNewClientServerArrayTypeMapping);
                    }
                }

                internal void AddCheckSetNewClientServerRecordTypeMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // Adds to the record creation check in the same way as the array variant.
                    this.checkSetNewClientServerRecordTypeMapping = ExpressionHelper.CombineWithoutParam(this.checkSetNewClientServerRecordTypeMapping, customCheckSetNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckSetNewClientServerRecordTypeMapping
                {
                    get
                    {
                        // Also compiled again on every read.
                        return ExpressionHelper.CompileExpression(this.checkSetNewClientServerRecordTypeMapping);
                    }
                }
            }
        }

        #endregion parent descriptor
    }
}
