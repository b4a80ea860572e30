/*
 * Defines the abstract persistent base for signal path constraints, which can hold an optional
 * introductory documentation block and an optional variation point. Public access to both goes
 * through lazily built property descriptors, whose getter and setter lambdas call the static
 * OpenAccessEnhanced accessors. Those accessors use the object's OpenAccess state manager when one
 * is attached and the plain fields when not. ReadFromXml and WriteToXml map the two fields to
 * INTRODUCTION and VARIATION-POINT child elements, in that order, after the base class has handled
 * its own content. The static constructor registers both fields with OpenAccess, and field
 * numbering is offset by the count inherited from ARObject.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths {
    #region Using Directives
    
    using global::System.Diagnostics;
    using global::System.ComponentModel;

    using global::torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using global::torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using global::torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
    
    #endregion // Using Directives


    #region SignalPathConstraint
    // ---------------------------------------------------------------------
    // SignalPathConstraint (abstract)
    // ---------------------------------------------------------------------
    /// <summary>
    ///  This meta-class represents the ability to add constraints for the signals transported at the ends of the communication
    /// paths (e.g. data element semantics).
    /// </summary>
    [ContextID(101, 500, 155)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public abstract class SignalPathConstraint : ARObject, ISignalPathConstraint {
        
        #region Declarations
        
        // private Fields
        private DocumentationBlock introduction;
        /// <summary>
        /// Cached descriptor for Introduction, built on first access to the property and reused
        /// afterwards.
        /// </summary>
        private ICreateablePropertyDescriptor<IDocumentationBlock> introductionDescriptor;
        /// <summary>
        /// Backing field that the OpenAccess registry finds by its exact name "introduction";
        /// renaming it breaks the reflection lookup in the static constructor.
        /// </summary>
        private VariationPoint variationPoint;
        /// <summary>
        /// Cached descriptor for VariationPoint, built lazily like the introduction descriptor.
        /// </summary>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        /// <summary>
        /// Number of persistent fields managed by ARObject, set once in the static constructor;
        /// each field index in this class is this value plus a local offset of 0 or 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of persistent fields declared by this class itself, which is 2; it sizes the
        /// registry array in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        #endregion // Declarations
        
        #region Methods
        
        /// <summary categories="Construction">
        /// <para>
        ///  Initializes the SignalPathConstraint instance. This instance will be created with a new identifier
        /// </para>
        /// </summary>
        [global::System.Obsolete("Only ORM purposes")]
        protected SignalPathConstraint() {
        }

        /// <summary categories="Construction">
        /// <para>
        ///  Initializes the SignalPathConstraint instance. This instance will be created with a new identifier
        /// </para>
        /// </summary>
        /// <param name="owner"></param>
        public SignalPathConstraint(BaseElement owner) : 
                base(owner) {
        }

        /// <summary categories="Construction">
        /// <para>
        ///  Initializes the SignalPathConstraint instance as a copy of the given source.
        /// </para>
        /// </summary>
        protected SignalPathConstraint(SignalPathConstraint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        #endregion // Methods
        
        #region Properties
        
        /// <summary categories="Property">
        /// <para>
        ///  Gets the descriptor of the introductory documentation block.
        /// </para>
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction {
            // Builds the descriptor only once per instance, so every caller shares the same
            // descriptor object.
            get {
                if ((this.introductionDescriptor == null)) {
                    CreateablePropertyDescriptor<IDocumentationBlock, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock>.Checks introductionChecks = new CreateablePropertyDescriptor<IDocumentationBlock, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock>.Checks();
                    // The lambdas route reads and writes through the OpenAccessEnhanced accessors
                    // so persistence tracking still applies, and the factory lambda creates a
                    // DocumentationBlock owned by this constraint when SetNew is called.
                    CreateablePropertyDescriptor<IDocumentationBlock, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock> localDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock>("Introduction", this, (owner)=>OpenAccessEnhancedGetintroduction(((SignalPathConstraint)(owner))), (owner, value)=>OpenAccessEnhancedSetintroduction(((SignalPathConstraint)(owner)), value), (owner)=>new torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.DocumentationBlock(((BaseElement)(((SignalPathConstraint)(owner))))), introductionChecks, true, true);
                    this.introductionDescriptor = localDescriptor;
                }
                return this.introductionDescriptor;
            }
        }

        /// <summary categories="Property">
        /// <para>
        ///  This property associates a VariationPoint with the element that owns it.
        /// </para>
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            // Lazily creates and caches the variation point descriptor, in the same way as
            // Introduction.
            get {
                if ((this.variationPointDescriptor == null)) {
                    CreateablePropertyDescriptor<IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks variationPointChecks = new CreateablePropertyDescriptor<IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
                    // The factory lambda builds a VariationPoint owned by this constraint, which
                    // is what SetNew uses when reading XML finds no existing value.
                    CreateablePropertyDescriptor<IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> localDescriptor = new CreateablePropertyDescriptor<IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, (owner)=>OpenAccessEnhancedGetvariationPoint(((SignalPathConstraint)(owner))), (owner, value)=>OpenAccessEnhancedSetvariationPoint(((SignalPathConstraint)(owner)), value), (owner)=>new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((BaseElement)(((SignalPathConstraint)(owner))))), variationPointChecks, true, false);
                    this.variationPointDescriptor = localDescriptor;
                }
                return this.variationPointDescriptor;
            }
        }
        #endregion // Properties
        
        #region Xml Serialization
        
        /// <summary categories="Reading">
        /// <para>
        ///  Reads this instance from the given XML reader.
        /// </para>
        /// </summary>
        public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header) {
            // The base class reads its own content first, so the reader is positioned at this
            // class's child elements when the checks below run.
            base.ReadFromXml(reader, header);
            ARObject childEntity;
            // The children are checked in a fixed order, so INTRODUCTION is recognised only if it
            // comes before VARIATION-POINT.
            if (reader.IsStartElement("INTRODUCTION", reader.NamespaceURI)) {
                childEntity = ((ARObject)(Introduction.Value));
                if ((childEntity == null)) {
                    // An existing block is reused and filled in place; a new one is created only
                    // when none is present.
                    childEntity = ((ARObject)(Introduction.SetNew()));
                }
                // For a non-empty element the reader steps inside to its first content; for an
                // empty element it stays on the start tag so the child reads from there.
                if ((reader.IsEmptyElement == false)) {
                    reader.Read();
                    reader.MoveToContent();
                }
                childEntity.ReadFromXml(reader);
                // Moves the reader on from the processed element before the VARIATION-POINT check.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((Introduction.Value != null)) {
                // When the element is missing, any previous introduction is removed, so after
                // reading the object matches the XML rather than keeping stale data.
                Introduction.Clear();
            }
            // Reached whether or not INTRODUCTION was present, so a document may contain either
            // element, both or neither.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) {
                childEntity = ((ARObject)(VariationPoint.Value));
                if ((childEntity == null)) {
                    childEntity = ((ARObject)(VariationPoint.SetNew()));
                }
                // The reader is passed to the variation point while still positioned on the
                // VARIATION-POINT start element, with no step inside as the introduction branch
                // takes.
                childEntity.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((VariationPoint.Value != null)) {
                // As with the introduction, a VARIATION-POINT element that is absent clears any
                // existing value.
                VariationPoint.Clear();
            }
        }

        /// <summary categories="Writing">
        /// <para>
        ///  Writes this instance to the specified XML writer.
        /// </para>
        /// </summary>
        public override void WriteToXml(global::System.Xml.XmlWriter writer) {
            // Base content is written first, matching the order in which ReadFromXml consumes it.
            base.WriteToXml(writer);
            // A null introduction writes nothing, and reading that output back clears the field.
            if ((OpenAccessEnhancedGetintroduction(this) != null)) {
                writer.WriteStartElement("INTRODUCTION");
                OpenAccessEnhancedGetintroduction(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // Written after INTRODUCTION, which is the order ReadFromXml expects.
            if ((OpenAccessEnhancedGetvariationPoint(this) != null)) {
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion // Xml Serialization
        
        #region TelerikOpenAccessH2.7.0
        
        /// <summary>
        /// Static getter used by the descriptor and by WriteToXml; it goes through the state
        /// manager so that persisted values can be loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static DocumentationBlock OpenAccessEnhancedGetintroduction(SignalPathConstraint owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.@OpenAccessEnhancedStateManager;
            if ((state != null)) {
                // Local offset 0 marks the introduction; for example, if ARObject manages 5
                // fields, this index is 5.
                int index = (0 + global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedInheritedFieldCount);
                // Only a field that is not yet loaded is fetched through the state manager; once
                // it is loaded, or when the object has no state manager, the plain field is
                // returned.
                if ((state.IsLoaded(owner, index) == false)) {
                    return ((DocumentationBlock)(state.GetObjectField(owner, index, owner.@introduction)));
                }
            }
            return owner.@introduction;
        }
        
        /// <summary>
        /// Static setter used by the descriptor's setter lambda.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetintroduction(SignalPathConstraint owner, DocumentationBlock value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.@OpenAccessEnhancedStateManager;
            if ((state != null)) {
                // With a state manager attached, the write is handed over together with the old
                // value and the method returns without touching the field directly.
                state.SetObjectField(owner, (0 + global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedInheritedFieldCount), owner.@introduction, value);
                return;
            }
            // Without a state manager, for example on a new object not yet attached, the value is
            // stored directly.
            owner.@introduction = ((DocumentationBlock)(value));
        }
        
        /// <summary>
        /// Same pattern as the introduction getter, for the variation point field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(SignalPathConstraint owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.@OpenAccessEnhancedStateManager;
            if ((state != null)) {
                // Local offset 1; with 5 inherited fields this is index 6.
                int index = (1 + global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedInheritedFieldCount);
                if ((state.IsLoaded(owner, index) == false)) {
                    return ((VariationPoint)(state.GetObjectField(owner, index, owner.@variationPoint)));
                }
            }
            return owner.@variationPoint;
        }
        
        /// <summary>
        /// Same pattern as the introduction setter, using index offset 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(SignalPathConstraint owner, VariationPoint value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = owner.@OpenAccessEnhancedStateManager;
            if ((state != null)) {
                state.SetObjectField(owner, (1 + global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedInheritedFieldCount), owner.@variationPoint, value);
                return;
            }
            owner.@variationPoint = ((VariationPoint)(value));
        }
        
        /// <summary>
        /// Called by the state manager to put a value into a field identified by its absolute
        /// number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count gives the local slot; for example, with 5 inherited
            // fields, number 6 maps to 1 (variation point), and number 3 gives -2 and falls
            // through to the base class.
            switch ((fieldNumber - global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedInheritedFieldCount)) {
                case (00):
                    this.@introduction = ((DocumentationBlock)(this.@OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case (01):
                    this.@variationPoint = ((VariationPoint)(this.@OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Reverse of the replace method: it hands the current field value to the state manager,
        /// using the same slot numbering.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedInheritedFieldCount)) {
                case (00):
                    this.@OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.@introduction);
                    break;
                case (01):
                    this.@OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.@variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Runs before any accessor can use the index values, because it sets the inherited field
        /// count on which every index depends.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static SignalPathConstraint() {
            // Must equal the number of entries filled below and the offsets 0 and 1 used by the
            // accessors.
            OpenAccessEnhancedSlotCount = ((int)(2));
            // Takes ARObject's total, so this class's fields are numbered after all inherited
            // ones.
            global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [OpenAccessEnhancedSlotCount] ;
            fields[(0)] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint).GetField("introduction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Introduction");
            fields[(1)] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
            // The array order fixes which registered field is slot 0 and which is slot 1, and
            // ARObject is given as the persistent base type.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SignalPathConstraint), null, fields, typeof(ARObject), null);
        }
        
        /// <summary>
        /// Hides ARObject's version so that a subclass can number its fields after these two; with
        /// 5 inherited fields it returns 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount() {
            // Offset 2 is this class's slot count and must stay in step with
            // OpenAccessEnhancedSlotCount.
            return (int)((2 + global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedInheritedFieldCount));
        }
        
        /// <summary>
        /// The class is abstract and cannot be instantiated here, so this factory override returns
        /// null, as does the overload below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            return null;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            return null;
        }
        
        /// <summary>
        /// Casts the base clone to this type and adds no handling of its own for the two fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint retVal = ((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint)(base.OpenAccessEnhancedMemberwiseClone()));
            return retVal;
        }
        #endregion // TelerikOpenAccessH2.7.0
    }
    #endregion // SignalPathConstraint
}
