/*
 * Holds a persistent model element that maps software component instances onto an ECU. It stores a
 * list of component instance references, four object references (controlled hardware element, ECU
 * instance, partition, processing unit) and an optional variation point. Callers reach each value
 * through a lazily built descriptor property, and each descriptor reads and writes through the
 * static OpenAccessEnhancedGet/Set pairs rather than the raw field, so values pass through the
 * Telerik OpenAccess state manager whenever one is attached. ReadFromXml and WriteToXml move the
 * element to and from XML child elements in one fixed order, after the base content. The remaining
 * members register the six fields with the OpenAccess runtime by position, and those positions
 * must stay aligned across the static constructor, the accessor pairs and the replace/provide
 * switches.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
    using global::System;
    using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;
    using global::System.Collections.Generic;
    using global::System.Xml;
    
    [ContextID(101, 500, 153)]
    [Telerik.OpenAccess.Persistent()]
    public class SwcToEcuMapping : Identifiable, ISwcToEcuMapping
    {
        /// <summary>
        /// Starts as an empty list, so a mapping with no state manager has a list to add to. This
        /// is persistent field slot 0 (inherited count + 0), and that slot number is repeated in
        /// the accessors, both switches and the registry array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::System.Collections.Generic.IList<ComponentInSystemInstanceRef> componentIrefs = new global::System.Collections.Generic.List<ComponentInSystemInstanceRef>();
        
        /// <summary>
        /// Cache for the ComponentIrefs descriptor. It stays null until the property is first read,
        /// then holds one descriptor for the rest of the object's life.
        /// </summary>
        private ICreateableListDescriptor<IComponentInSystemInstanceRef> componentIrefsDescriptor;

        /// <summary>
        /// Slot 1. A null value means no reference is set, and WriteToXml then emits no
        /// CONTROLLED-HW-ELEMENT-REF element.
        /// </summary>
        private ObjectReference controlledHwElementRef;

        private IORPropertyDescriptor<IHwElement> controlledHwElementRefDescriptor;

        /// <summary>
        /// Slot 2. Like the other references, it is written to XML only when non-null and its
        /// export path is non-empty.
        /// </summary>
        private ObjectReference ecuInstanceRef;

        private IORPropertyDescriptor<IEcuInstance> ecuInstanceRefDescriptor;

        /// <summary>
        /// Slot 3, read from and written to the PARTITION-REF element.
        /// </summary>
        private ObjectReference partitionRef;

        private IORPropertyDescriptor<IEcuPartition> partitionRefDescriptor;

        /// <summary>
        /// Slot 4, read from and written to the PROCESSING-UNIT-REF element.
        /// </summary>
        private ObjectReference processingUnitRef;

        private IORPropertyDescriptor<IHwElement> processingUnitRefDescriptor;

        /// <summary>
        /// Slot 5. It is null when the element has no VARIATION-POINT, and ReadFromXml creates or
        /// clears it to match the input.
        /// </summary>
        private VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Number of managed fields that Identifiable and its ancestors use. This class's slots are
        /// numbered from here, so with a value of, say, 10, componentIrefs is field 10 and
        /// variationPoint is field 15.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 6, the count of this class's own persistent fields, in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used only when the persistence layer materialises an instance (see
        /// OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance). It calls no base
        /// constructor with a name or owner, so such an instance has no owner until the state
        /// manager fills it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwcToEcuMapping()
        {
        }
        
        /// <summary>
        /// Builds a default name from the owner and DefaultName via ElementNameHelper, then
        /// forwards to the named constructor.
        /// </summary>
        public SwcToEcuMapping(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, SwcToEcuMapping.DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Base name passed to ElementNameHelper when no explicit name is given.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "SwcToEcuMapping";
            }
        }
        
        /// <summary>
        /// Only forwards to Identifiable. All fields start at their declared defaults: an empty
        /// list, null references and no variation point.
        /// </summary>
        public SwcToEcuMapping(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy. Its body is empty: it only passes
        /// the source, new owner and copy protocol to the base copy constructor, and none of this
        /// class's six fields is assigned here.
        /// </summary>
        protected SwcToEcuMapping(SwcToEcuMapping source, 
                IBaseElement newOwner, 
                ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Lazily builds and caches the list descriptor on first access. Later calls return the
        /// same instance, which ReadFromXml and WriteToXml depend on for Clear, AddNew and
        /// enumeration.
        /// </summary>
        public ICreateableListDescriptor<IComponentInSystemInstanceRef> ComponentIrefs
        {
            get
            {
                if ((this.componentIrefsDescriptor == null))
                {
                    CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks checks = new CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks();
                    // The getter lambda routes through OpenAccessEnhancedGetcomponentIrefs, so
                    // list access passes through the state manager. The factory lambda gives the
                    // descriptor a way to build a new ComponentInSystemInstanceRef owned by this
                    // mapping.
                    CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef> descriptor = new CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>("ComponentIrefs", this, ((global::System.Func<BaseElement, global::System.Collections.Generic.IList<ComponentInSystemInstanceRef>>)((owner) => SwcToEcuMapping.OpenAccessEnhancedGetcomponentIrefs(((SwcToEcuMapping)(owner))))), ((global::System.Func<BaseElement, ComponentInSystemInstanceRef>)((owner) => new ComponentInSystemInstanceRef(((SwcToEcuMapping)(owner))))), checks, true, ((global::System.Func<BaseElement, IMixedContentDescriptor>)(null)), 1, 255);
                    this.componentIrefsDescriptor = descriptor;
                }
                return this.componentIrefsDescriptor;
            }
        }
        
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IHwElement> ControlledHwElementRef
        {
            get
            {
                if ((this.controlledHwElementRefDescriptor == null))
                {
                    ORPropertyDescriptor<IHwElement>.Checks checks = new ORPropertyDescriptor<IHwElement>.Checks();
                    // Wires the descriptor to the static get/set pair for slot 1. The owner cast
                    // inside each lambda assumes the descriptor is only used with this mapping as
                    // owner.
                    ORPropertyDescriptor<IHwElement> descriptor = new ORPropertyDescriptor<IHwElement>("ControlledHwElementRef", this, ((global::System.Func<BaseElement, ObjectReference>)((owner) => SwcToEcuMapping.OpenAccessEnhancedGetcontrolledHwElementRef(((SwcToEcuMapping)(owner))))), ((global::System.Action<BaseElement, ObjectReference>)((owner, value) => SwcToEcuMapping.OpenAccessEnhancedSetcontrolledHwElementRef(((SwcToEcuMapping)(owner)), value))), checks, true, false);
                    this.controlledHwElementRefDescriptor = descriptor;
                }
                return this.controlledHwElementRefDescriptor;
            }
        }
        
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IEcuInstance> EcuInstanceRef
        {
            get
            {
                if ((this.ecuInstanceRefDescriptor == null))
                {
                    ORPropertyDescriptor<IEcuInstance>.Checks checks = new ORPropertyDescriptor<IEcuInstance>.Checks();
                    // Same wiring as the other reference descriptors for slot 2, except that its
                    // final flag is true here where the other three pass false.
                    ORPropertyDescriptor<IEcuInstance> descriptor = new ORPropertyDescriptor<IEcuInstance>("EcuInstanceRef", this, ((global::System.Func<BaseElement, ObjectReference>)((owner) => SwcToEcuMapping.OpenAccessEnhancedGetecuInstanceRef(((SwcToEcuMapping)(owner))))), ((global::System.Action<BaseElement, ObjectReference>)((owner, value) => SwcToEcuMapping.OpenAccessEnhancedSetecuInstanceRef(((SwcToEcuMapping)(owner)), value))), checks, true, true);
                    this.ecuInstanceRefDescriptor = descriptor;
                }
                return this.ecuInstanceRefDescriptor;
            }
        }
        
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IEcuPartition> PartitionRef
        {
            get
            {
                if ((this.partitionRefDescriptor == null))
                {
                    ORPropertyDescriptor<IEcuPartition>.Checks checks = new ORPropertyDescriptor<IEcuPartition>.Checks();
                    // Same wiring for slot 3, so setting PartitionRef goes through
                    // OpenAccessEnhancedSetpartitionRef and the state manager when one is
                    // attached.
                    ORPropertyDescriptor<IEcuPartition> descriptor = new ORPropertyDescriptor<IEcuPartition>("PartitionRef", this, ((global::System.Func<BaseElement, ObjectReference>)((owner) => SwcToEcuMapping.OpenAccessEnhancedGetpartitionRef(((SwcToEcuMapping)(owner))))), ((global::System.Action<BaseElement, ObjectReference>)((owner, value) => SwcToEcuMapping.OpenAccessEnhancedSetpartitionRef(((SwcToEcuMapping)(owner)), value))), checks, true, false);
                    this.partitionRefDescriptor = descriptor;
                }
                return this.partitionRefDescriptor;
            }
        }
        
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IHwElement> ProcessingUnitRef
        {
            get
            {
                if ((this.processingUnitRefDescriptor == null))
                {
                    ORPropertyDescriptor<IHwElement>.Checks checks = new ORPropertyDescriptor<IHwElement>.Checks();
                    // Same wiring for slot 4, with the same target type as ControlledHwElementRef
                    // but its own backing field.
                    ORPropertyDescriptor<IHwElement> descriptor = new ORPropertyDescriptor<IHwElement>("ProcessingUnitRef", this, ((global::System.Func<BaseElement, ObjectReference>)((owner) => SwcToEcuMapping.OpenAccessEnhancedGetprocessingUnitRef(((SwcToEcuMapping)(owner))))), ((global::System.Action<BaseElement, ObjectReference>)((owner, value) => SwcToEcuMapping.OpenAccessEnhancedSetprocessingUnitRef(((SwcToEcuMapping)(owner)), value))), checks, true, false);
                    this.processingUnitRefDescriptor = descriptor;
                }
                return this.processingUnitRefDescriptor;
            }
        }
        
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if ((this.variationPointDescriptor == null))
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // Unlike the reference descriptors, this one also takes a factory that creates
                    // a VariationPoint owned by this mapping. ReadFromXml relies on it through
                    // SetNew when no variation point exists yet.
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, ((global::System.Func<BaseElement, VariationPoint>)((owner) => SwcToEcuMapping.OpenAccessEnhancedGetvariationPoint(((SwcToEcuMapping)(owner))))), ((global::System.Action<BaseElement, VariationPoint>)((owner, value) => SwcToEcuMapping.OpenAccessEnhancedSetvariationPoint(((SwcToEcuMapping)(owner)), value))), ((global::System.Func<BaseElement, VariationPoint>)((owner) => new VariationPoint(((SwcToEcuMapping)(owner))))), checks, true, false);
                    this.variationPointDescriptor = descriptor;
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Called by the copy machinery to obtain the copy instance, and delegates to the protected
        /// copy constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwcToEcuMapping(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first, so the reader is positioned on this class's first child
            // element before the checks below. The checks then expect the elements in the same
            // order that WriteToXml emits them.
            base.ReadFromXml(reader, header);
            // Cleared before the check, so a document without COMPONENT-IREFS leaves the list
            // empty instead of keeping earlier items.
            this.ComponentIrefs.Clear();
            // IsStartElement only tests the current node. If the elements arrive in a different
            // order from the one read here, that element is not picked up by its check.
            if (reader.IsStartElement("COMPONENT-IREFS", reader.NamespaceURI))
            {
                // An empty element carries no items, so it is only skipped.
                // Entering the loop instead would start reading at the wrong node.
                if (reader.IsEmptyElement)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    // Steps into the container and skips whitespace so the loop starts on the
                    // first COMPONENT-IREF start tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Runs until the reader reaches an end element, which is expected to be the
                    // closing COMPONENT-IREFS tag once each item has been read and skipped past.
                    for (
                    ; (reader.NodeType != global::System.Xml.XmlNodeType.EndElement); 
                    )
                    {
                        ARObject item;
                        // AddNew appends a fresh item owned by this mapping, and the item then
                        // fills itself from the current COMPONENT-IREF element.
                        item = ((ARObject)(this.ComponentIrefs.AddNew()));
                        item.ReadFromXml(reader);
                        reader.SkipOutToNext();
                    }
                    // Moves past the closing COMPONENT-IREFS tag so the next check sees the
                    // following sibling.
                    reader.SkipOutToNext();
                }
            }
            // Each reference follows the same pattern: clear first, then set only if its element
            // is present. A missing element therefore leaves the reference cleared.
            this.ControlledHwElementRef.Clear();
            if (reader.IsStartElement("CONTROLLED-HW-ELEMENT-REF", reader.NamespaceURI))
            {
                string path;
                string id;
                // ReadObjectReferenceContent returns the reference content and reports the path
                // and id through out parameters, and all three are passed to Set together.
                this.ControlledHwElementRef.Set(reader.ReadObjectReferenceContent(out path, out id), path, id);
            }
            this.EcuInstanceRef.Clear();
            if (reader.IsStartElement("ECU-INSTANCE-REF", reader.NamespaceURI))
            {
                string path1;
                string id1;
                this.EcuInstanceRef.Set(reader.ReadObjectReferenceContent(out path1, out id1), path1, id1);
            }
            this.PartitionRef.Clear();
            if (reader.IsStartElement("PARTITION-REF", reader.NamespaceURI))
            {
                string path2;
                string id2;
                this.PartitionRef.Set(reader.ReadObjectReferenceContent(out path2, out id2), path2, id2);
            }
            this.ProcessingUnitRef.Clear();
            if (reader.IsStartElement("PROCESSING-UNIT-REF", reader.NamespaceURI))
            {
                string path3;
                string id3;
                this.ProcessingUnitRef.Set(reader.ReadObjectReferenceContent(out path3, out id3), path3, id3);
            }
            // The variation point is not cleared up front. An existing instance is reused and
            // refilled, and a new one is created only when none exists yet.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject item1;
                item1 = ((ARObject)(this.VariationPoint.Value));
                if ((item1 == null))
                {
                    item1 = ((ARObject)(this.VariationPoint.SetNew()));
                }
                item1.ReadFromXml(reader);
                reader.SkipOutToNext();
            }
            else
            {
                // Clears only when a value exists, so an element without a variation point does
                // not keep one from earlier content.
                if ((this.VariationPoint.Value != null))
                {
                    this.VariationPoint.Clear();
                }
            }
        }
        
        public override void WriteToXml(XmlWriter writer)
        {
            // Writes base content first, matching the order that ReadFromXml expects on the way
            // back in.
            base.WriteToXml(writer);
            // An empty list emits nothing, not an empty container. On reading back, the missing
            // element leaves the list cleared, giving the same empty result.
            if ((this.ComponentIrefs.Count > 0))
            {
                writer.WriteStartElement("COMPONENT-IREFS");
                foreach (ComponentInSystemInstanceRef item in this.ComponentIrefs)
                {
                    // Each item is wrapped in its own COMPONENT-IREF element, which is the
                    // per-item element the read loop hands to item.ReadFromXml.
                    writer.WriteStartElement("COMPONENT-IREF");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Reads the raw field through the accessor, not the descriptor, and writes it only
            // when the reference exists and has a non-empty export path. A reference with no path
            // produces no element at all.
            if ((SwcToEcuMapping.OpenAccessEnhancedGetcontrolledHwElementRef(this) != null))
            {
                ObjectReferenceState referenceState = SwcToEcuMapping.OpenAccessEnhancedGetcontrolledHwElementRef(this).ReferenceState;
                ARPathExportInformation exportInformation = referenceState.ExportInformation;
                if ((string.IsNullOrEmpty(exportInformation.Path) == false))
                {
                    writer.WriteObjectReference(SwcToEcuMapping.OpenAccessEnhancedGetcontrolledHwElementRef(this), "CONTROLLED-HW-ELEMENT-REF");
                }
            }
            // Same rule for the ECU instance reference: it needs both a non-null value and a
            // non-empty export path.
            if ((SwcToEcuMapping.OpenAccessEnhancedGetecuInstanceRef(this) != null))
            {
                ObjectReferenceState referenceState1 = SwcToEcuMapping.OpenAccessEnhancedGetecuInstanceRef(this).ReferenceState;
                ARPathExportInformation exportInformation1 = referenceState1.ExportInformation;
                if ((string.IsNullOrEmpty(exportInformation1.Path) == false))
                {
                    writer.WriteObjectReference(SwcToEcuMapping.OpenAccessEnhancedGetecuInstanceRef(this), "ECU-INSTANCE-REF");
                }
            }
            // Same rule for the partition reference.
            if ((SwcToEcuMapping.OpenAccessEnhancedGetpartitionRef(this) != null))
            {
                ObjectReferenceState referenceState2 = SwcToEcuMapping.OpenAccessEnhancedGetpartitionRef(this).ReferenceState;
                ARPathExportInformation exportInformation2 = referenceState2.ExportInformation;
                if ((string.IsNullOrEmpty(exportInformation2.Path) == false))
                {
                    writer.WriteObjectReference(SwcToEcuMapping.OpenAccessEnhancedGetpartitionRef(this), "PARTITION-REF");
                }
            }
            if ((SwcToEcuMapping.OpenAccessEnhancedGetprocessingUnitRef(this) != null))
            {
                // Same check as the references above, with the state and export information read
                // in one expression.
                if ((string.IsNullOrEmpty(SwcToEcuMapping.OpenAccessEnhancedGetprocessingUnitRef(this).ReferenceState.ExportInformation.Path) == false))
                {
                    writer.WriteObjectReference(SwcToEcuMapping.OpenAccessEnhancedGetprocessingUnitRef(this), "PROCESSING-UNIT-REF");
                }
            }
            // Emitted last, inside a VARIATION-POINT wrapper, only when a variation point exists.
            if ((SwcToEcuMapping.OpenAccessEnhancedGetvariationPoint(this) != null))
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(SwcToEcuMapping.OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<ComponentInSystemInstanceRef> OpenAccessEnhancedGetcomponentIrefs(SwcToEcuMapping owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (OpenAccessEnhancedInheritedFieldCount + 0);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((global::System.Collections.Generic.IList<ComponentInSystemInstanceRef>)(stateManager.GetObjectField(owner, fieldNumber, owner.componentIrefs)));
                }
            }
            return owner.componentIrefs;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcomponentIrefs(SwcToEcuMapping owner, global::System.Collections.Generic.IList<ComponentInSystemInstanceRef> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (OpenAccessEnhancedInheritedFieldCount + 0), owner.componentIrefs, value);
            }
            else
            {
                owner.componentIrefs = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetcontrolledHwElementRef(SwcToEcuMapping owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (OpenAccessEnhancedInheritedFieldCount + 1);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((ObjectReference)(stateManager.GetObjectField(owner, fieldNumber, owner.controlledHwElementRef)));
                }
            }
            return owner.controlledHwElementRef;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontrolledHwElementRef(SwcToEcuMapping owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (OpenAccessEnhancedInheritedFieldCount + 1), owner.controlledHwElementRef, value);
            }
            else
            {
                owner.controlledHwElementRef = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetecuInstanceRef(SwcToEcuMapping owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (OpenAccessEnhancedInheritedFieldCount + 2);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((ObjectReference)(stateManager.GetObjectField(owner, fieldNumber, owner.ecuInstanceRef)));
                }
            }
            return owner.ecuInstanceRef;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecuInstanceRef(SwcToEcuMapping owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (OpenAccessEnhancedInheritedFieldCount + 2), owner.ecuInstanceRef, value);
            }
            else
            {
                owner.ecuInstanceRef = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetpartitionRef(SwcToEcuMapping owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (OpenAccessEnhancedInheritedFieldCount + 3);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((ObjectReference)(stateManager.GetObjectField(owner, fieldNumber, owner.partitionRef)));
                }
            }
            return owner.partitionRef;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpartitionRef(SwcToEcuMapping owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (OpenAccessEnhancedInheritedFieldCount + 3), owner.partitionRef, value);
            }
            else
            {
                owner.partitionRef = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetprocessingUnitRef(SwcToEcuMapping owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (OpenAccessEnhancedInheritedFieldCount + 4);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((ObjectReference)(stateManager.GetObjectField(owner, fieldNumber, owner.processingUnitRef)));
                }
            }
            return owner.processingUnitRef;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetprocessingUnitRef(SwcToEcuMapping owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (OpenAccessEnhancedInheritedFieldCount + 4), owner.processingUnitRef, value);
            }
            else
            {
                owner.processingUnitRef = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(SwcToEcuMapping owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNumber = (OpenAccessEnhancedInheritedFieldCount + 5);
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    return ((VariationPoint)(stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(SwcToEcuMapping owner, VariationPoint value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (OpenAccessEnhancedInheritedFieldCount + 5), owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.componentIrefs = ((global::System.Collections.Generic.IList<ComponentInSystemInstanceRef>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.controlledHwElementRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    this.ecuInstanceRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 3:
                    this.partitionRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 4:
                    this.processingUnitRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 5:
                    this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
            }
            // Reached only when no case matched, because each case returns.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.componentIrefs);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.controlledHwElementRef);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecuInstanceRef);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.partitionRef);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.processingUnitRef);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwcToEcuMapping();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static SwcToEcuMapping()
        {
            OpenAccessEnhancedSlotCount = 6;
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            // Field names are looked up by string through reflection. Renaming a field without
            // updating its string makes GetField return null for that entry, and the array index
            // must equal the slot offset used elsewhere.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToEcuMapping).GetField("componentIrefs", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"ComponentIrefs");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToEcuMapping).GetField("controlledHwElementRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"ControlledHwElementRef");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToEcuMapping).GetField("ecuInstanceRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"EcuInstanceRef");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToEcuMapping).GetField("partitionRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"PartitionRef");
            registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToEcuMapping).GetField("processingUnitRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"ProcessingUnitRef");
            registryFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToEcuMapping).GetField("variationPoint", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, @"VariationPoint");
            global::System.Type baseType = typeof(Identifiable);
            // Registers the type, its six field descriptions in slot order, its base type and the
            // creation callback with the OpenAccess registry.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwcToEcuMapping), null, registryFieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (6 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            SwcToEcuMapping target = new SwcToEcuMapping();
            target.OpenAccessEnhancedReplaceStateManager(stateManager);
            target.OpenAccessEnhancedReplaceFlags();
            return target;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            SwcToEcuMapping target = new SwcToEcuMapping();
            target.OpenAccessEnhancedReplaceStateManager(stateManager);
            target.OpenAccessEnhancedReplaceFlags();
            return target;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            SwcToEcuMapping target = ((SwcToEcuMapping)(base.OpenAccessEnhancedMemberwiseClone()));
            return target;
        }
    }
}
