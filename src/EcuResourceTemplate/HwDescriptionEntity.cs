/*
 * Defines an abstract persistent AUTOSAR element with three members: one reference to a hardware
 * type, a list of references to hardware categories, and a list of owned attribute values. Public
 * access goes through descriptor objects that are built on first use. Each descriptor reads and
 * writes the backing fields through the static OpenAccessEnhancedGet/Set accessors. Those
 * accessors go through the Telerik OpenAccess StateManager when one is attached, and touch the
 * field directly otherwise. ReadFromXml and WriteToXml handle the base class content first, then
 * the HW-TYPE-REF, HW-CATEGORY-REFS and HW-ATTRIBUTE-VALUES elements in that order. The static
 * constructor registers the three fields at local slots 0 to 2, placed after the base class's
 * managed fields, and the accessors and the Replace/ProvideField switches use the same numbering.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate {
    
    
    /// <summary>
    /// The class is abstract, so only subclasses are ever instantiated; the attributes mark it for
    /// OpenAccess persistence and give it a context ID.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 500, 102)]
    public abstract class HwDescriptionEntity : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, IHwDescriptionEntity, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Single reference to the hardware type; it is null when unset and is persistent slot 2.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference hwTypeRef;
        
        /// <summary>
        /// Descriptor cache for HwTypeRef; it stays null until that property is first read and is
        /// then reused for the life of the instance.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> hwTypeRefDescriptor;
        
        /// <summary>
        /// Descriptor cache for HwCategoryRefs, created on first read of that property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory> hwCategoryRefsDesriptor;
        
        /// <summary>
        /// Descriptor cache for HwAttributeValues, created on first read of that property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue> hwAttributeValuesDescriptor;
        
        /// <summary>
        /// Count of managed fields declared by ARElement and its bases, set once in the static
        /// constructor. Adding it to a local slot index gives the absolute field number; for
        /// example, if it is 10, then hwAttributeValues is field 10, hwCategoryRefs is 11 and
        /// hwTypeRef is 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of persistent fields this class adds, set to 3 in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Persistent slot 1. It starts as an empty list, so a new object can have references added
        /// without a null check.
        /// </summary>
        private System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> hwCategoryRefs = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>();
        
        /// <summary>
        /// Persistent slot 0. It holds the attribute value objects themselves, not references to
        /// them.
        /// </summary>
        private System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> hwAttributeValues = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>();
        
        /// <summary>
        /// Parameterless constructor for the ORM to materialize objects; the Obsolete attribute
        /// makes any other caller get a compiler warning.
        /// </summary>
        [System.ObsoleteAttribute("Only ORM purposes")]
        protected HwDescriptionEntity() {
        }
        
        /// <summary>
        /// Builds a default name from the owner and DefaultName, then chains to the (name, owner)
        /// constructor, so both public constructors end in the same base call.
        /// </summary>
        public HwDescriptionEntity(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(((torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement)(owner)), torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.DefaultName, null), owner) {
        }
        
        /// <summary>
        /// Base text handed to the name helper when no explicit name is given.
        /// </summary>
        private static string DefaultName {
            get {
                string v = "HwDescriptionEntity";
                return v;
            }
        }
        
        /// <summary>
        /// Passes the name and owner unchanged to ARElement; the three members keep their field
        /// initializer values.
        /// </summary>
        public HwDescriptionEntity(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner) {
        }
        
        /// <summary>
        /// Copy constructor: only the base constructor runs, with the given copy protocol, and this
        /// body copies nothing itself.
        /// </summary>
        protected HwDescriptionEntity(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// Creates the descriptor once per instance. Its getter and setter delegates cast the owner
        /// back to this type and call the static accessors, so reads and writes take the
        /// StateManager path whenever the object is attached.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> HwTypeRef {
            get {
                if ((this.hwTypeRefDescriptor == null)) {
                    // The owner argument is cast to HwDescriptionEntity; handing the delegate an
                    // element of another type throws InvalidCastException.
                    this.hwTypeRefDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType>("HwTypeRef", this, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) => {
                                    return torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwTypeRef(((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity)(owner)));
                                })), ((System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) => {
                                    torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedSethwTypeRef(((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity)(owner)), value);
                                })), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType>.Checks(), true, false);
                }
                return this.hwTypeRefDescriptor;
            }
        }
        
        /// <summary>
        /// List descriptor for the category references. It receives only a getter for the backing
        /// list, so changes happen inside that list rather than by replacing it.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory> HwCategoryRefs {
            get {
                if ((this.hwCategoryRefsDesriptor == null)) {
                    this.hwCategoryRefsDesriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory>("HwCategoryRefs", this, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>>)((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) => {
                                    return torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwCategoryRefs(((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity)(owner)));
                                })), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory>.Checks(), true, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)), 0, 255);
                }
                return this.hwCategoryRefsDesriptor;
            }
        }
        
        /// <summary>
        /// List descriptor that can also create entries. Its second delegate builds a new
        /// HwAttributeValue owned by this entity, and that is what AddNew in ReadFromXml relies on.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue> HwAttributeValues {
            get {
                if ((this.hwAttributeValuesDescriptor == null)) {
                    this.hwAttributeValuesDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>("HwAttributeValues", this, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>>)((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) => {
                                    return torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwAttributeValues(((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity)(owner)));
                                })), ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>)((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) => {
                                    // The new value is constructed with this entity as its owner,
                                    // which ties each created attribute value to the element whose
                                    // list it joins.
                                    return new torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue(((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)(((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity)(owner)))));
                                })), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>.Checks(), true, ((System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)), 0, 255);
                }
                return this.hwAttributeValuesDescriptor;
            }
        }
        
        /// <summary>
        /// Reads the base content, then clears and optionally reads each member in a fixed order.
        /// IsStartElement looks only at the current node, so an element that appears out of order
        /// is not picked up, and a missing element leaves its member empty. The namespace compared
        /// is the one the reader is currently positioned in.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // An existing type reference is cleared even when the XML has no HW-TYPE-REF, so
            // reading into a reused object does not keep the old value.
            if ((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwTypeRef(this) != null)) {
                ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType>)(this.HwTypeRef)).Clear();
            }
            if (reader.IsStartElement("HW-TYPE-REF", reader.NamespaceURI)) {
                // The reference is read with this element as owner and stored through the static
                // setter rather than through the descriptor.
                torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedSethwTypeRef(this, torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReference(reader, ((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)(this))));
            }
            ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory>)(this.HwCategoryRefs)).Clear();
            if (reader.IsStartElement("HW-CATEGORY-REFS", reader.NamespaceURI)) {
                // A self-closed <HW-CATEGORY-REFS/> has no children, so the loop is skipped and
                // the list stays empty.
                if ((reader.IsEmptyElement == false)) {
                    // Read steps into the first child and MoveToContent skips whitespace and
                    // comments. The loop then runs until the closing tag, so it can only end if
                    // each ReadObjectReference call moves the reader forward.
                    reader.Read();
                    reader.MoveToContent();
                    while ((reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        // References are appended to the backing list through the static getter,
                        // not through the descriptor's Add.
                        torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwCategoryRefs(this).Add(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReference(reader, ((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)(this))));
                    }
                }
                // The reader now sits on the end tag, or on the empty element itself, and
                // SkipOutToNext moves past it to the next sibling.
                reader.MoveToContent();
                torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue>)(this.HwAttributeValues)).Clear();
            if (reader.IsStartElement("HW-ATTRIBUTE-VALUES", reader.NamespaceURI)) {
                // An empty element, with or without attributes, carries no values and is skipped
                // whole.
                if ((reader.IsEmptyElement == true)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else {
                    reader.Read();
                    reader.MoveToContent();
                    while ((reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        // Each child, empty or not, creates a new attribute value. AddNew creates
                        // and appends the value before it is read. If ReadFromXml throws, a partly
                        // read entry stays in the list.
                        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject v0 = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.HwAttributeValues.AddNew()));
                        // The child is read while the reader is on its start element, and no
                        // header is passed.
                        v0.ReadFromXml(reader, null);
                        // After the child has read its content, the reader is moved past that
                        // child's end, then onto the next child or the parent's end tag, which
                        // ends the loop.
                        reader.MoveToContent();
                        torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                        reader.MoveToContent();
                    }
                    // Steps past the closing HW-ATTRIBUTE-VALUES tag so the caller continues with
                    // the next sibling.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        
        /// <summary>
        /// Writes the base content, then the three members in the order ReadFromXml expects, so
        /// output reads back in. A member that is empty or null produces no element.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);
            if ((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwTypeRef(this) != null)) {
                // The type reference is written only when its export path is non-empty; a
                // reference without a path is left out of the output.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReferenceState v0 = torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwTypeRef(this).ReferenceState;
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ARPathExportInformation v1 = v0.ExportInformation;
                if ((string.IsNullOrEmpty(v1.Path) != true)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwTypeRef(this), "HW-TYPE-REF");
                }
            }
            // The wrapper is written whenever the list is non-empty, even if no entry has a path.
            // For example, with one reference to "/A/B" and one with an empty path, a single
            // HW-CATEGORY-REF child is written; if both paths are empty, an empty wrapper is
            // written, which reads back as an empty list.
            if ((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwCategoryRefs(this).Count > 0)) {
                writer.WriteStartElement("HW-CATEGORY-REFS");
                foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference v2 in torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity.OpenAccessEnhancedGethwCategoryRefs(this)) {
                    if ((string.IsNullOrEmpty(v2.ReferenceState.ExportInformation.Path) != true)) {
                        torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, v2, "HW-CATEGORY-REF");
                    }
                }
                writer.WriteEndElement();
            }
            // Each value is wrapped in HW-ATTRIBUTE-VALUE here, and the value writes only its
            // inner content; this matches the read side, which hands the reader to the value at
            // that start element.
            if ((((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue>)(this.HwAttributeValues)).Count > 0)) {
                writer.WriteStartElement("HW-ATTRIBUTE-VALUES");
                // The foreach casts each entry to HwAttributeValue, so another implementation of
                // IHwAttributeValue in the list throws InvalidCastException.
                foreach (torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue v2 in ((System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue>)(this.HwAttributeValues))) {
                    writer.WriteStartElement("HW-ATTRIBUTE-VALUE");
                    v2.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Returns slot 0. If the object is attached and the slot is not loaded, the StateManager
        /// is asked for the value, with the current field passed along; otherwise the field is
        /// returned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> OpenAccessEnhancedGethwAttributeValues(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager v0 = @owner.@OpenAccessEnhancedStateManager;
            if ((v0 != null)) {
                int v1 = (0 + @OpenAccessEnhancedInheritedFieldCount);
                if ((v0.IsLoaded(@owner, v1) == false)) {
                    return ((System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>)(v0.GetObjectField(@owner, v1, @owner.@hwAttributeValues)));
                }
            }
            return @owner.@hwAttributeValues;
        }
        
        /// <summary>
        /// When attached, the old and new values go to the StateManager and the method returns
        /// without assigning; only a detached object gets the field assigned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwAttributeValues(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity owner, System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager v0 = @owner.@OpenAccessEnhancedStateManager;
            if ((v0 != null)) {
                v0.SetObjectField(@owner, (0 + @OpenAccessEnhancedInheritedFieldCount), @owner.@hwAttributeValues, value);
                return;
            }
            @owner.@hwAttributeValues = value;
        }
        
        /// <summary>
        /// Same pattern as the attribute-values getter, for slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGethwCategoryRefs(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager v0 = @owner.@OpenAccessEnhancedStateManager;
            if ((v0 != null)) {
                int v1 = (1 + @OpenAccessEnhancedInheritedFieldCount);
                if ((v0.IsLoaded(@owner, v1) == false)) {
                    return ((System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)(v0.GetObjectField(@owner, v1, @owner.@hwCategoryRefs)));
                }
            }
            return @owner.@hwCategoryRefs;
        }
        
        /// <summary>
        /// Same pattern as the attribute-values setter, for slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwCategoryRefs(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity owner, System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager v0 = @owner.@OpenAccessEnhancedStateManager;
            if ((v0 != null)) {
                v0.SetObjectField(@owner, (1 + @OpenAccessEnhancedInheritedFieldCount), @owner.@hwCategoryRefs, value);
                return;
            }
            @owner.@hwCategoryRefs = value;
        }
        
        /// <summary>
        /// Same pattern for slot 2. It is null when no type reference is set, which ReadFromXml and
        /// WriteToXml both check for.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGethwTypeRef(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager v0 = @owner.@OpenAccessEnhancedStateManager;
            if ((v0 != null)) {
                int v1 = (2 + @OpenAccessEnhancedInheritedFieldCount);
                if ((v0.IsLoaded(@owner, v1) == false)) {
                    return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(v0.GetObjectField(@owner, v1, @owner.@hwTypeRef)));
                }
            }
            return @owner.@hwTypeRef;
        }
        
        /// <summary>
        /// Same pattern as the other setters, for slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwTypeRef(torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager v0 = @owner.@OpenAccessEnhancedStateManager;
            if ((v0 != null)) {
                v0.SetObjectField(@owner, (2 + @OpenAccessEnhancedInheritedFieldCount), @owner.@hwTypeRef, value);
                return;
            }
            @owner.@hwTypeRef = value;
        }
        
        /// <summary>
        /// The StateManager pushes a value into the field with this absolute number. Subtracting
        /// the inherited count gives the local slot. For example, with an inherited count of 10,
        /// field 12 maps to case 2, which is hwTypeRef, while field 4 falls to the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - @OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    @hwAttributeValues = ((System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>)(@OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    @hwCategoryRefs = ((System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)(@OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    @hwTypeRef = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(@OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField: the current value of the numbered field is handed to the
        /// StateManager, using the same slot mapping and passing base fields on.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - @OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    @OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, @hwAttributeValues);
                    return;
                case 1:
                    @OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, @hwCategoryRefs);
                    return;
                case 2:
                    @OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, @hwTypeRef);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static HwDescriptionEntity() {
            OpenAccessEnhancedSlotCount = 3;
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwDescriptionEntity).GetField("hwAttributeValues", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "HwAttributeValues");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwDescriptionEntity).GetField("hwCategoryRefs", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "HwCategoryRefs");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwDescriptionEntity).GetField("hwTypeRef", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "HwTypeRef");
            System.Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            System.Type configType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HwDescriptionEntity), configType, fields, baseType, null);
        }
        
        /// <summary>
        /// Total managed fields including the bases; a subclass would take this as its inherited
        /// count, as the static constructor does with ARElement. For example, a base count of 10
        /// gives 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (3 + @OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// The class is abstract, so no instance can be made; both NewInstance overloads return
        /// null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            return null;
        }
        
        /// <summary>
        /// Only casts the base clone to this type; no field of this class is handled separately.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity v0 = ((torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwDescriptionEntity)(base.OpenAccessEnhancedMemberwiseClone()));
            return v0;
        }
    }
}
