/*
 * Defines a persistent model element that holds a list of hardware pins, a list of nested hardware
 * pin groups and a list of mixed-content entries, and exposes the two element lists through lazily
 * built descriptors. Reading from XML clears both element lists and then fills them from
 * consecutive HW-PIN and HW-PIN-GROUP child elements. Writing to XML walks only the mixed-content
 * list, so what is emitted depends on that list rather than on the two element lists. Every access
 * to the three list fields goes through static getter and setter helpers that defer to the
 * OpenAccess state manager when one is attached. Each field has a fixed slot, offset by the field
 * count inherited from ARObject; the static constructor, the helpers and the replace and provide
 * switches all rely on that same numbering.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate {
    
    
    /// <summary>
    ///  This class is the implementation of the class HwPinGroupContent. It is derived from ARObject and implements IHwPinGroupContent.
    /// </summary>
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 500, 111)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class HwPinGroupContent : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IHwPinGroupContent, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Number of persistent fields managed by ARObject and its bases; this class's own slots
        /// start at this value, set once in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of persistent fields this class adds (three); added to the inherited count to
        /// give the total managed field count.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Slot 2 in this class's numbering, although it is declared first; slot order comes from
        /// the registry array in the static constructor, not from declaration order.
        /// </summary>
        private System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> mixedContent = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentElement>();
        
        /// <summary>
        /// Slot 0; starts as an empty list, so reads without a state manager never see null unless
        /// a setter stores null.
        /// </summary>
        private System.Collections.Generic.IList<HwPin> hwPin = new System.Collections.Generic.List<HwPin>();
        
        /// <summary>
        /// Slot 1; starts as an empty list in the same way as the pin list.
        /// </summary>
        private System.Collections.Generic.IList<HwPinGroup> hwPinGroup = new System.Collections.Generic.List<HwPinGroup>();
        
        /// <summary>
        /// Cached on first read of MixedContent and reused on every later read of the property.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor mixedContentDescriptor;
        
        /// <summary>
        /// Cached on first read of HwPin; null until then.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPin> hwPinDescriptor;
        
        /// <summary>
        /// Cached on first read of HwPinGroup; null until then.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPinGroup> hwPinGroupDescriptor;
        
        /// <summary>
        ///  Only for ORM purposes
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected HwPinGroupContent() {
        }
        
        /// <summary>
        /// Normal construction path; the owner is handed to the base class, and the three lists
        /// start empty from their field initializers.
        /// </summary>
        public HwPinGroupContent(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }
        
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; it only forwards to the base, so
        /// the list contents are not copied by anything in this class.
        /// </summary>
        protected HwPinGroupContent(HwPinGroupContent source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        ///  Gets IMixedContentDescriptor.
        /// </summary>
        [EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor MixedContent {
            // Builds the descriptor once and caches it; the descriptor reads the list through the
            // static getter, so it sees the state manager's value when one is attached.
            get {
                if ((this.mixedContentDescriptor == null)) {
                    // The lambda casts its owner argument back to HwPinGroupContent, so the
                    // descriptor must only be used with this instance type as owner.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentDescriptor tmpVar = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentDescriptor("MixedContent", this, owner => HwPinGroupContent.OpenAccessEnhancedGetmixedContent((HwPinGroupContent)owner), true);
                    this.mixedContentDescriptor = tmpVar;
                }
                return this.mixedContentDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor for the pin list, created on first access and then returned unchanged on
        /// every later call.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPin> HwPin {
            get {
                if ((this.hwPinDescriptor == null)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPin, HwPin>.Checks tmpVar1 = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPin, HwPin>.Checks();
                    // Arguments, in order: the attribute name, this owner, a getter through the
                    // state-manager-aware helper, a factory that creates a new HwPin owned by the
                    // given element, a default Checks object, a flag, an accessor returning this
                    // element's MixedContent descriptor, and the numeric arguments 0 and 255.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPin, HwPin> tmpVar = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPin, HwPin>("HwPin", this, owner => HwPinGroupContent.OpenAccessEnhancedGethwPin((HwPinGroupContent)owner), owner => new HwPin(owner), tmpVar1, true, owner => ((HwPinGroupContent)owner).MixedContent, 0, 255);
                    this.hwPinDescriptor = tmpVar;
                }
                return this.hwPinDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor for the nested group list; built the same way as HwPin, but with HwPinGroup
        /// as the element type and the group getter.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPinGroup> HwPinGroup {
            get {
                if ((this.hwPinGroupDescriptor == null)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPinGroup, HwPinGroup>.Checks tmpVar1 = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPinGroup, HwPinGroup>.Checks();
                    // Uses the same MixedContent accessor as the pin descriptor, so both element
                    // lists are linked to the one mixed-content descriptor.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPinGroup, HwPinGroup> tmpVar = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPinGroup, HwPinGroup>("HwPinGroup", this, owner => HwPinGroupContent.OpenAccessEnhancedGethwPinGroup((HwPinGroupContent)owner), owner => new HwPinGroup(owner), tmpVar1, true, owner => ((HwPinGroupContent)owner).MixedContent, 0, 255);
                    this.hwPinGroupDescriptor = tmpVar;
                }
                return this.hwPinGroupDescriptor;
            }
        }
        
        /// <summary>
        /// Copy entry point: it calls the protected copy constructor so that the base class can
        /// carry out the copy under the given protocol.
        /// </summary>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            // Returns a HwPinGroupContent rather than a base type, so a copy keeps its concrete
            // class.
            return new HwPinGroupContent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Expects the reader to be positioned on the first child element. Both lists are cleared
        /// first, so reading again replaces the content instead of appending to it. The
        /// mixed-content list is not cleared here.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, EntityFoundation.Xml.IdentifiableHeader header) {
            ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IHwPin>)(this.HwPin)).Clear();
            ((torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IHwPinGroup>)(this.HwPinGroup)).Clear();
            // The loop runs only while the reader is on an element. An end tag or any other node
            // type ends it without consuming that node.
            while ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                string localName;
                localName = reader.LocalName;
                // Tag names are compared case-sensitively. For example, HW-PIN, HW-PIN,
                // HW-PIN-GROUP in that order gives two pins and then one group, with no limit on
                // the count checked here.
                if ((localName == "HW-PIN")) {
                    ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.HwPin.AddNew())).ReadFromXml(reader);
                    // After the child has read itself, SkipOutToNext moves the reader on so that
                    // the next loop test sees the following sibling.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else {
                    // Elements of the two kinds may be interleaved in any order; each one goes to
                    // its own list.
                    if ((localName == "HW-PIN-GROUP")) {
                        ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.HwPinGroup.AddNew())).ReadFromXml(reader);
                        torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                    }
                    else {
                        // The first unknown element stops reading and is left unconsumed for the
                        // caller. Any element after it, including later pins, is not read by this
                        // method.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The base writes its part first, so everything it emits comes before this element's
        /// content.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            base.WriteToXml(writer);   
            // The list is fetched twice, once for the null check and once for the loop. A null
            // list writes nothing beyond the base output.
            if ((HwPinGroupContent.OpenAccessEnhancedGetmixedContent(this) != null)) {
                // Output order is the order of the mixed-content list. The hwPin and hwPinGroup
                // lists are not iterated here.
                foreach (torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentElement mInfo in HwPinGroupContent.OpenAccessEnhancedGetmixedContent(this)) {
                    // Entries whose attribute name is exactly "MixedContent" are written without a
                    // wrapping element; every other entry gets one named by XmlElementName.
                    if ((mInfo.ArAttribute != "MixedContent")) {
                        writer.WriteStartElement(mInfo.XmlElementName());
                    }
                    // The same helper writes the entry whether or not it was wrapped, so only the
                    // surrounding tags differ between the two cases.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteMixedContent(mInfo, writer);
                    // Must use the same test as the start tag; otherwise the start and end
                    // elements would not pair up.
                    if ((mInfo.ArAttribute != "MixedContent")) {
                        writer.WriteEndElement();
                    }
                }
            }
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<HwPin> OpenAccessEnhancedGethwPin(HwPinGroupContent owner) {
            // With no state manager (a transient object) the plain field is returned directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager value = owner.OpenAccessEnhancedStateManager;
            if ((value != null)) {
                // Slot 0 plus the inherited count. For example, if ARObject manages 5 fields, the
                // pin list is absolute field 5.
                int index = (0 + HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount);
                // Only an unloaded field goes through GetObjectField, which receives the current
                // field value as well. A loaded field falls through and the plain field is
                // returned.
                if (!value.IsLoaded(owner, index)) {
                    return ((System.Collections.Generic.IList<HwPin>)(value.GetObjectField(owner, index, owner.hwPin)));
                }
            }
            return owner.hwPin;
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwPin(HwPinGroupContent owner, System.Collections.Generic.IList<HwPin> value) {
            // Writes must use this helper rather than the field when a state manager is attached,
            // because the manager receives both the old and the new value.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                // The index must match slot 0 in the getter, the switch statements and the
                // registry array.
                stateManager.SetObjectField(owner, (0 + HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount), owner.hwPin, value);
            }
            else {
                // Without a state manager the field is replaced directly; a null value is stored
                // as given.
                owner.hwPin = value;
            }
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<HwPinGroup> OpenAccessEnhancedGethwPinGroup(HwPinGroupContent owner) {
            // Same pattern as the pin getter, using slot 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager value = owner.OpenAccessEnhancedStateManager;
            if ((value != null)) {
                // With 5 inherited fields, slot 1 is absolute field 6.
                int index = (1 + HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount);
                // Unloaded fields are fetched through the state manager; loaded ones fall through
                // to the plain field.
                if (!value.IsLoaded(owner, index)) {
                    return ((System.Collections.Generic.IList<HwPinGroup>)(value.GetObjectField(owner, index, owner.hwPinGroup)));
                }
            }
            // The plain field is returned when no state manager is attached or when the field is
            // already loaded.
            return owner.hwPinGroup;
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwPinGroup(HwPinGroupContent owner, System.Collections.Generic.IList<HwPinGroup> value) {
            // Same pattern as the pin setter, using slot 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                // The old value owner.hwPinGroup is passed together with the new value.
                stateManager.SetObjectField(owner, (1 + HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount), owner.hwPinGroup, value);
            }
            else {
                // Transient objects have the field assigned directly.
                owner.hwPinGroup = value;
            }
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> OpenAccessEnhancedGetmixedContent(HwPinGroupContent owner) {
            // Used by the MixedContent descriptor and by WriteToXml, so both see state-managed
            // data when a manager is attached.
            Telerik.OpenAccess.SPI.dataobjects.StateManager value = owner.OpenAccessEnhancedStateManager;
            if ((value != null)) {
                // Slot 2; with 5 inherited fields this is absolute field 7.
                int index = (2 + HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount);
                // Unloaded fields are fetched through the state manager; loaded ones fall through
                // to the plain field.
                if (!value.IsLoaded(owner, index)) {
                    return ((System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentElement>)(value.GetObjectField(owner, index, owner.mixedContent)));
                }
            }
            // The plain field is returned when no state manager is attached or when the field is
            // already loaded.
            return owner.mixedContent;
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmixedContent(HwPinGroupContent owner, System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentElement> value) {
            // Same pattern as the other setters, using slot 2.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                // The old and the new mixed-content list are both passed to the state manager.
                stateManager.SetObjectField(owner, (2 + HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount), owner.mixedContent, value);
            }
            else {
                // Transient objects have the field assigned directly.
                owner.mixedContent = value;
            }
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count turns the absolute field number into a local slot.
            // For example, with 5 inherited fields, 6 becomes 1 and sets hwPinGroup.
            switch ((fieldNumber - HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // The cast assumes the state manager supplies an IList<HwPin> for this slot.
                    this.hwPin = ((System.Collections.Generic.IList<HwPin>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.hwPinGroup = ((System.Collections.Generic.IList<HwPinGroup>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.mixedContent = ((System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.MixedContentElement>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                // Any number outside slots 0 to 2, including lower ones that belong to ARObject,
                // is passed to the base class.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Reverse of the replace switch: the state manager is handed the current raw field
            // value for the requested absolute number.
            switch ((fieldNumber - HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // The raw field is read directly here, because the static getter would itself
                    // call back into the state manager.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwPin);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwPinGroup);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
                    break;
                // Numbers this class does not own go to the base class.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Factory registered with the persistent class registry; it uses the parameterless
            // constructor, so no owner is set.
            return new HwPinGroupContent();
        }

        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Creates a blank instance through the parameterless constructor, so no owner is set.
            HwPinGroupContent persistenceCapableCopy = new HwPinGroupContent();
            // The state manager is attached before the flags are replaced, so the instance is
            // bound to its manager first.
            persistenceCapableCopy.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapableCopy.OpenAccessEnhancedReplaceFlags();
            return persistenceCapableCopy;
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same steps as the overload above.
            HwPinGroupContent persistenceCapableCopy = new HwPinGroupContent();
            persistenceCapableCopy.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapableCopy.OpenAccessEnhancedReplaceFlags();
            return persistenceCapableCopy;
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // The cast relies on the base clone keeping the runtime type; this class adds no field
            // handling of its own.
            HwPinGroupContent persistenceCapableCopy = ((HwPinGroupContent)(base.OpenAccessEnhancedMemberwiseClone()));
            return persistenceCapableCopy;
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static HwPinGroupContent() {
            // Must equal the length of the registry array and the number of cases in the switches.
            HwPinGroupContent.OpenAccessEnhancedSlotCount = 3;
            // Read from ARObject's total once, when the type initialises; every slot index in this
            // class adds this value.
            HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array index is the local slot: 0 is the pin list, 1 is the group list and 2 is
            // the mixed-content list.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // The field name string must match the private field name exactly, or GetField returns
            // null.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroupContent).GetField("hwPin", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwPin");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroupContent).GetField("hwPinGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwPinGroup");
            // Registers mixedContent last even though it is declared first, which is why it is
            // slot 2.
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroupContent).GetField("mixedContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MixedContent");
            // Registers ARObject as the base type and OpenAccessEnhancedCreateInstance as the
            // factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HwPinGroupContent), null, registryFieldInfos, typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), HwPinGroupContent.OpenAccessEnhancedCreateInstance);
        }
        
        /// <summary>
        ///  This method was included from patternOpenAccessEnhancement and should not be changed manually (unless necessary for the pattern, see the notes in the pattern).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Total of this class's fields and the inherited ones. With 5 inherited fields this
            // returns 8, one more than the highest slot index.
            return HwPinGroupContent.OpenAccessEnhancedSlotCount + HwPinGroupContent.OpenAccessEnhancedInheritedFieldCount;
        }
    }
}
