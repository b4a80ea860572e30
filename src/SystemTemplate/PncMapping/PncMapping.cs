/*
 * Persistent model element that holds five fields of its own: two lists of object references, an
 * optional unsigned identifier, a list of owned instance-reference children and an optional
 * variation point. Each public property lazily builds a descriptor whose delegates read and write
 * through the static OpenAccessEnhanced accessors, which go to the OpenAccess state manager when
 * one is attached and to the plain field otherwise. Local field numbers 0 to 4, offset by the
 * field count inherited from ARObject, link those accessors, the replace/provide switches and the
 * static registration, so all three must agree on the numbering. ReadFromXml and WriteToXml handle
 * the child elements after the base content in one fixed order: PNC-GROUP-REFS, PNC-IDENTIFIER,
 * VFC-IREFS, WAKEUP-FRAME-REFS, VARIATION-POINT.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping
{
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using global::torneTec.SystemDesk.Entities.EntityFoundation;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Xml;
  using global::Telerik.OpenAccess;
  using global::Telerik.OpenAccess.SPI.dataobjects;

  [ContextID(101, 500, 150)]
  [Persistent]
  public class PncMapping :
    ARObject,
    IPncMapping
  {
    #region Fields
    /// <summary>
    /// Persistent slot 0; starts as an empty list, so a new object never returns null here; holds
    /// ObjectReference entries that the PncGroupRefs descriptor exposes typed as IISignalIPduGroup.
    /// </summary>
    private IList<ObjectReference> pncGroupRefs = new global::System.Collections.Generic.List<ObjectReference>();
    /// <summary>
    /// Persistent slot 1; null means the identifier is absent: ReadFromXml resets it to null and
    /// WriteToXml writes no PNC-IDENTIFIER element for null.
    /// </summary>
    private global::System.Nullable<uint> pncIdentifier;
    /// <summary>
    /// Persistent slot 3; holds child objects that this mapping owns, created by the VfcIrefs
    /// descriptor's factory with this mapping as owner.
    /// </summary>
    private IList<PortGroupInSystemInstanceRef> vfcIrefs = new global::System.Collections.Generic.List<PortGroupInSystemInstanceRef>();
    /// <summary>
    /// Persistent slot 4; ObjectReference entries that the WakeupFrameRefs descriptor exposes typed
    /// as IFrameTriggering.
    /// </summary>
    private IList<ObjectReference> wakeupFrameRefs = new global::System.Collections.Generic.List<ObjectReference>();
    /// <summary>
    /// Persistent slot 2 even though it is declared last; slots follow the order of the fieldInfo
    /// array in the static constructor, not declaration order. Null until set, and then skipped by
    /// WriteToXml.
    /// </summary>
    private VariationPoint variationPoint;
    #endregion
    #region Descriptors
    #region pncGroupRefsDesriptor
    /// <summary>
    /// Cached descriptor, created on the first read of PncGroupRefs and reused after that; the
    /// other descriptor fields below follow the same pattern.
    /// </summary>
    private IORListDescriptor<IISignalIPduGroup> pncGroupRefsDesriptor;
    #endregion
    #region pncIdentifierDescriptor
    private IPrimitiveDescriptor<global::System.Nullable<uint>> pncIdentifierDescriptor;
    #endregion
    #region vfcIrefsDescriptor
    private ICreateableListDescriptor<IPortGroupInSystemInstanceRef> vfcIrefsDescriptor;
    #endregion
    #region wakeupFrameRefsDesriptor
    private IORListDescriptor<IFrameTriggering> wakeupFrameRefsDesriptor;
    #endregion
    #region variationPointDescriptor
    private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
    #endregion
    #endregion
    #region Constructors
    /// <summary>
    /// Parameterless constructor with no owner, used by OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads when the ORM materialises an object.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PncMapping()
    { }

    /// <summary> 
    /// Constructor. See <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement"/>. 
    /// </summary> 
    public PncMapping(BaseElement owner)
      : base(owner)
    { }

    /// <summary> 
    /// Copy constructor. See <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement"/>.<see cref="M:torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement.Copy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement)"/>. 
    /// </summary> 
    protected PncMapping(PncMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    { }
    #endregion
    #region  Properties
    /// <summary> 
    /// <para> PncMapping.PncGroupRefs</para> 
    /// <para> Global destinations:</para> 
    /// <para> - ISignalIPduGroup</para> 
    /// </summary> 
    [UncheckedGetter]
    public IORListDescriptor<IISignalIPduGroup> PncGroupRefs
    {
      get
      {
        // Descriptor is built only once; later reads return the cached instance, so every caller
        // shares the same descriptor object.
        if (this.pncGroupRefsDesriptor == null)
        {
          // The descriptor gets only a getter delegate, and it goes through
          // OpenAccessEnhancedGetpncGroupRefs so that a not-yet-loaded list is fetched from the
          // state manager; no delegate for replacing the list field is passed here.
          this.pncGroupRefsDesriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IISignalIPduGroup>(
            "PncGroupRefs",
            this,
            new global::System.Func<BaseElement, IList<ObjectReference>>(owner => OpenAccessEnhancedGetpncGroupRefs((PncMapping)owner)),
            new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IISignalIPduGroup>.Checks(),
            true,
            null,
            0,
            255);
        }
        return this.pncGroupRefsDesriptor;
      }
    }

    /// <summary> 
    /// <para> PncMapping.PncIdentifier</para> 
    /// </summary> 
    [UncheckedGetter]
    public IPrimitiveDescriptor<uint?> PncIdentifier
    {
      get
      {
        if (this.pncIdentifierDescriptor == null)
        {
          // Both the getter and the setter delegate go through the static accessors, so a value
          // set through the descriptor reaches the state manager when the object is managed.
          this.pncIdentifierDescriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<uint>>(
            "PncIdentifier",
            this,
            new global::System.Func<BaseElement, uint?>(owner => OpenAccessEnhancedGetpncIdentifier((PncMapping)owner)),
            new global::System.Action<BaseElement, uint?>((owner, value) => OpenAccessEnhancedSetpncIdentifier((PncMapping)owner, value)),
            new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<uint>>.Checks(),
            true,
            true);
        }
        return this.pncIdentifierDescriptor;
      }
    }

    /// <summary> 
    /// <para> PncMapping.VfcIrefs</para> 
    /// <para> Relating destinations:</para> 
    /// <para> - PortGroupInSystemInstanceRef</para> 
    /// </summary> 
    public ICreateableListDescriptor<IPortGroupInSystemInstanceRef> VfcIrefs
    {
      get
      {
        if (this.vfcIrefsDescriptor == null)
        {
          // The factory delegate builds a new PortGroupInSystemInstanceRef owned by this mapping;
          // ReadFromXml relies on it through VfcIrefs.AddNew for each VFC-IREF element it reads.
          this.vfcIrefsDescriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IPortGroupInSystemInstanceRef, PortGroupInSystemInstanceRef>(
            "VfcIrefs",
            this,
            new global::System.Func<BaseElement, IList<PortGroupInSystemInstanceRef>>(owner => OpenAccessEnhancedGetvfcIrefs((PncMapping)owner)),
            new global::System.Func<BaseElement, PortGroupInSystemInstanceRef>(owner => new PortGroupInSystemInstanceRef((PncMapping)owner)),
            new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IPortGroupInSystemInstanceRef, PortGroupInSystemInstanceRef>.Checks(),
            true,
            null,
            0,
            255);
        }
        return this.vfcIrefsDescriptor;
      }
    }

    /// <summary> 
    /// <para> PncMapping.WakeupFrameRefs</para> 
    /// <para> Global destinations:</para> 
    /// <para> - FrameTriggering</para> 
    /// </summary> 
    [UncheckedGetter]
    public IORListDescriptor<IFrameTriggering> WakeupFrameRefs
    {
      get
      {
        if (this.wakeupFrameRefsDesriptor == null)
        {
          this.wakeupFrameRefsDesriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IFrameTriggering>(
            "WakeupFrameRefs",
            this,
            new global::System.Func<BaseElement, IList<ObjectReference>>(owner => OpenAccessEnhancedGetwakeupFrameRefs((PncMapping)owner)),
            new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IFrameTriggering>.Checks(),
            true,
            null,
            0,
            255);
        }
        return this.wakeupFrameRefsDesriptor;
      }
    }

    /// <summary> 
    /// <para> PncMapping.VariationPoint</para> 
    /// <para> Relating destinations:</para> 
    /// <para> - VariationPoint</para> 
    /// </summary> 
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        if (this.variationPointDescriptor == null)
        {
          // Getter, setter and a factory for a new owned VariationPoint; ReadFromXml uses the
          // factory through SetNew when no variation point exists yet.
          this.variationPointDescriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
            "VariationPoint",
            this,
            new global::System.Func<BaseElement, VariationPoint>(owner => OpenAccessEnhancedGetvariationPoint((PncMapping)owner)),
            new global::System.Action<BaseElement, VariationPoint>((owner, value) => OpenAccessEnhancedSetvariationPoint((PncMapping)owner, value)),
            new global::System.Func<BaseElement, VariationPoint>(owner => new VariationPoint((PncMapping)owner)),
            new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(),
            true,
            false);
        }
        return this.variationPointDescriptor;
      }
    }
    #endregion
    #region  Methods
    #region OpenAccess		
    #region Enhanced AccessorDeclarationPersistenceDefault
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ObjectReference> OpenAccessEnhancedGetpncGroupRefs(PncMapping owner)
    {
      // When no state manager is attached the raw field is returned. When one is attached and
      // reports slot 0 as not loaded, the value comes from GetObjectField, which receives the
      // current field value as well.
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Absolute field number = local slot + inherited count; for example, if ARObject reports
        // 10 managed fields, pncGroupRefs is field 10.
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (! sm.IsLoaded(owner, index)) return (IList<ObjectReference>) sm.GetObjectField(owner, index, owner.pncGroupRefs);
      }
      return owner.pncGroupRefs;
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetpncGroupRefs(PncMapping owner, IList<ObjectReference> value)
    {
      // A managed object reports the change through SetObjectField with both old and new list; a
      // detached object just assigns the field.
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null) 
      { 
        sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.pncGroupRefs, value);
      }
      else 
      { 
        owner.pncGroupRefs = value;
      }
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static uint? OpenAccessEnhancedGetpncIdentifier(PncMapping owner)
    {
      // Unlike the object-field getters, this getter checks the state manager only while
      // OpenAccessEnhancedFlags is greater than zero; with flags at zero it returns the field
      // directly even if a state manager is attached.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          // Slot 1 plus the inherited offset, matching case 1 in the replace and provide switches.
          int index = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (! sm.IsLoaded(owner, index)) return sm.GetNullableField(owner, index, owner.pncIdentifier);
        }
      }
      return owner.pncIdentifier;
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetpncIdentifier(PncMapping owner, uint? value)
    {
      // The setter's test is flags not equal to zero, and even then it falls back to a direct
      // assignment when no state manager is attached.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null) 
        { 
          // Nullable value fields go through SetNullableField rather than SetObjectField, in the
          // same way that the getter uses GetNullableField.
          sm.SetNullableField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.pncIdentifier, value);
        }
        else 
        { 
          owner.pncIdentifier = value;
        }
      }
      else
      {
        owner.pncIdentifier = value;
      }
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static VariationPoint OpenAccessEnhancedGetvariationPoint(PncMapping owner)
    {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Slot 2 for variationPoint, in line with fieldInfo[2] and case 2 below.
        int index = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (! sm.IsLoaded(owner, index)) return (VariationPoint) sm.GetObjectField(owner, index, owner.variationPoint);
      }
      return owner.variationPoint;
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvariationPoint(PncMapping owner, VariationPoint value)
    {
      // Same pattern as the other object setters: report to the state manager when attached,
      // otherwise write the field.
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null) 
      { 
        sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
      }
      else 
      { 
        owner.variationPoint = value;
      }
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<PortGroupInSystemInstanceRef> OpenAccessEnhancedGetvfcIrefs(PncMapping owner)
    {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Slot 3 for vfcIrefs; with an inherited count of 10 this is absolute field 13.
        int index = 3 + OpenAccessEnhancedInheritedFieldCount;
        if (! sm.IsLoaded(owner, index)) return (IList<PortGroupInSystemInstanceRef>) sm.GetObjectField(owner, index, owner.vfcIrefs);
      }
      return owner.vfcIrefs;
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvfcIrefs(PncMapping owner, IList<PortGroupInSystemInstanceRef> value)
    {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null) 
      { 
        sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.vfcIrefs, value);
      }
      else 
      { 
        owner.vfcIrefs = value;
      }
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ObjectReference> OpenAccessEnhancedGetwakeupFrameRefs(PncMapping owner)
    {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Slot 4, the last of this class's five slots.
        int index = 4 + OpenAccessEnhancedInheritedFieldCount;
        if (! sm.IsLoaded(owner, index)) return (IList<ObjectReference>) sm.GetObjectField(owner, index, owner.wakeupFrameRefs);
      }
      return owner.wakeupFrameRefs;
    }
    
    /// <summary> 
    /// Accessor or modifier for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetwakeupFrameRefs(PncMapping owner, IList<ObjectReference> value)
    {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null) 
      { 
        sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.wakeupFrameRefs, value);
      }
      else 
      { 
        owner.wakeupFrameRefs = value;
      }
    }
    #endregion
    #region Enhanced NonAccessorReplaceField PersistenceDefault
    /// <summary> 
    /// Replace method for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count maps an absolute field number to a local slot; for
      // example, with 10 inherited fields, 13 becomes case 3, vfcIrefs. Any number outside 0 to 4
      // after subtraction, including numbers of inherited fields, which come out negative, goes to
      // the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // The value from ReplacingObjectField is written straight into the field, not through
          // the static setter, because it comes from the state manager itself.
          pncGroupRefs = (IList<ObjectReference>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 1:
          // The nullable field uses the typed ReplacingNullableField<uint> rather than the object
          // variant and a cast.
          pncIdentifier = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
          break;
        case 2:
          variationPoint = (VariationPoint) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 3:
          vfcIrefs = (IList<PortGroupInSystemInstanceRef>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 4:
          wakeupFrameRefs = (IList<ObjectReference>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }
    
    /// <summary> 
    /// Provide method for Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Mirror of the replace switch: hands the raw current value of the slot to the state
      // manager, using the same slot mapping, so the two switches must change together.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, pncGroupRefs);
          break;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, pncIdentifier);
          break;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
          break;
        case 3:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, vfcIrefs);
          break;
        case 4:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, wakeupFrameRefs);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }
    #endregion
    #region Enhanced StaticFieldsPersistenceDefault
    /// <summary>
    /// Number of persistent fields this class adds on top of ARObject; set to 5 in the static
    /// constructor.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    /// <summary>
    /// Offset added to every local slot number; read once from ARObject in the static constructor,
    /// which the runtime runs before any static member of this class is used.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    #endregion
    #region Enhanced StaticConstructorPersistenceDefault
    /// <summary> 
    /// Static Constructor for torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping.PncMapping 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]   
    static PncMapping()
    {
      OpenAccessEnhancedSlotCount = 5;
      // Taking ARObject's total managed count makes this class's slots start right after every
      // field of its base chain.
      OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Array index must equal the slot number used by the accessors and both switches. Fields are
      // looked up by their private names through reflection, so renaming a field without changing
      // its string here makes GetField return null.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
      fieldInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PncMapping).GetField("pncGroupRefs", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, false, false, "PncGroupRefs");
      // The second flag is true only for pncIdentifier, the one nullable value-type field; the
      // other four entries pass the same three false values.
      fieldInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PncMapping).GetField("pncIdentifier", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "PncIdentifier");
      fieldInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PncMapping).GetField("variationPoint", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
      fieldInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PncMapping).GetField("vfcIrefs", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, false, false, "VfcIrefs");
      fieldInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PncMapping).GetField("wakeupFrameRefs", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, false, false, "WakeupFrameRefs");
      // ARObject is passed as m2parentType and null as s2parentType, together with the factory
      // delegate that the registry uses to create blank instances.
      global::System.Type m2parentType = typeof(ARObject);
      global::System.Type s2parentType = null;
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PncMapping), s2parentType, fieldInfo, m2parentType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    #endregion
    #region Enhanced InstanceManagementPersistenceCapableDefault
    /// <summary> 
    /// Create instance of torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping.PncMapping 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]   
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Goes through the ORM-only constructor, so the new object has no owner until the state
      // manager fills it.
      return new PncMapping();
    }
    
    /// <summary> 
    /// Get field count for torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping.PncMapping 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]   
    public new static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total count including inherited fields; a subclass would take this value as its own
      // offset, the way this class takes ARObject's.
      return 5 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    /// <summary> 
    /// New instance method for torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping.PncMapping 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]   
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      // Both overloads do the same work; the id argument is not used. The state manager is
      // attached first and only then are the flags replaced.
      PncMapping self = new PncMapping();
      self.OpenAccessEnhancedReplaceStateManager(stateManager);
      self.OpenAccessEnhancedReplaceFlags();
      return self;
    }
    
    /// <summary> 
    /// New instance method for torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping.PncMapping 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]   
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      PncMapping self = new PncMapping();
      self.OpenAccessEnhancedReplaceStateManager(stateManager);
      self.OpenAccessEnhancedReplaceFlags();
      return self;
    }
    
    /// <summary> 
    /// Clone instance method for torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping.PncMapping 
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]   
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // The cast gives the base clone back as a PncMapping; this class adds no work of its own to
      // the clone.
      PncMapping clone = (PncMapping)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion
    #endregion
    /// <summary>
    /// Hands the base copy mechanism a new instance of the concrete type by calling the protected
    /// copy constructor with this object as source.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new PncMapping(source: this, newOwner: newOwner, copyProtocol: copyProtocol);
    }

    /// <summary> 
    /// See <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement"/>.<see cref="M:torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement.ReadFromXml(System.Xml.XmlReader)"/>.
    /// </summary> 
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // Base content is read first; after it, each IsStartElement test looks only at the current
      // element, so the children must come in this order, and an element out of order is not found
      // by its check.
      base.ReadFromXml(reader, header);
      // The list is cleared before reading, so reading XML again replaces the references instead
      // of adding to them; if the element is missing the list stays empty.
      PncGroupRefs.Clear();
      // Matches the element name in the namespace the reader is currently in, not in a fixed
      // namespace.
      if (reader.IsStartElement("PNC-GROUP-REFS", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement)
        {
          // Steps into the first child and skips whitespace or comments to reach content.
          reader.Read();
          reader.MoveToContent();
          // The loop ends only when the closing PNC-GROUP-REFS element is reached, so each helper
          // call has to move the reader past the reference it reads.
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            PncGroupRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out string nsp, out string key), nsp, key);
          }
        }
        // Runs for the empty and the non-empty element alike, moving past the wrapper element.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      // Reset to null first. An empty element without attributes keeps null and is skipped; for
      // example <PNC-IDENTIFIER>7</PNC-IDENTIFIER> sets 7.
      PncIdentifier.Set(null);
      if (reader.IsStartElement("PNC-IDENTIFIER", reader.NamespaceURI))
      {
        if ((!reader.IsEmptyElement) || reader.HasAttributes)
        {
          // No SkipOutToNext follows here, so ReadCustomUInt must leave the reader after the
          // element itself.
          PncIdentifier.Set(XmlReaderHelper.ReadCustomUInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      VfcIrefs.Clear();
      if (reader.IsStartElement("VFC-IREFS", reader.NamespaceURI))
      {
        // An empty VFC-IREFS wrapper adds no children and is just skipped.
        if (reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Each VFC-IREF child gets a new owned object from the descriptor factory, reads its own
          // content, and is then skipped past. After the loop a further skip leaves the wrapper.
          reader.Read();
          reader.MoveToContent();
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            ((ARObject)VfcIrefs.AddNew()).ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
          }
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Handled the same way as PncGroupRefs: cleared, then filled from the reference children if
      // the wrapper element is present.
      WakeupFrameRefs.Clear();
      if (reader.IsStartElement("WAKEUP-FRAME-REFS", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement)
        {
          reader.Read();
          reader.MoveToContent();
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            WakeupFrameRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out string nsp, out string key), nsp, key);
          }
        }
        XmlReaderHelper.SkipOutToNext(reader);
      }
      // Reuses an existing variation point if there is one and creates one through SetNew if not,
      // then reads into it. If the element is absent, an existing variation point is cleared, so
      // after reading the object matches the XML.
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
      {
        ARObject property = (ARObject)VariationPoint.Value;
        if (property is null)
        {
          property = (ARObject)VariationPoint.SetNew();
        }
        property.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // Clear is called only when a value exists, so a mapping without a variation point is left
        // alone.
        if (VariationPoint.Value != null)
        {
          VariationPoint.Clear();
        }
      }
    }

    /// <summary> 
    /// See <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement"/>.<see cref="M:torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement.WriteToXml(System.Xml.XmlWriter)"/>.
    /// </summary> 
    public override void WriteToXml(XmlWriter writer)
    {
      // Base content goes first, in the same order ReadFromXml expects.
      base.WriteToXml(writer);
      // Reads through the static accessor, not the descriptor. The wrapper is written whenever the
      // list is non-empty, so if every reference has an empty export path an empty PNC-GROUP-REFS
      // element is still written.
      if (OpenAccessEnhancedGetpncGroupRefs(this).Count > 0)
      {
        writer.WriteStartElement("PNC-GROUP-REFS");
        foreach (ObjectReference item in OpenAccessEnhancedGetpncGroupRefs(this))
        {
          var exportInfo = item.ReferenceState.ExportInformation;
          // A reference whose export information has a null or empty path is left out of the
          // output.
          if (!string.IsNullOrEmpty(exportInfo.Path))
          {
            XmlReaderHelper.WriteObjectReference(writer, item, "PNC-GROUP-REF");
          }
        }
        writer.WriteEndElement();
      }
      if (OpenAccessEnhancedGetpncIdentifier(this).HasValue)
      {
        // Written with invariant number formatting, so the digits do not depend on the current
        // culture; the accessor is read once for the test and again for the value.
        writer.WriteElementString("PNC-IDENTIFIER", OpenAccessEnhancedGetpncIdentifier(this).Value.ToString(global::System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      // Each child is wrapped in a VFC-IREF element and writes only its inner content, which
      // matches the read side, where the child reads and the caller skips past the element.
      if (VfcIrefs.Count > 0)
      {
        writer.WriteStartElement("VFC-IREFS");
        foreach (PortGroupInSystemInstanceRef item in VfcIrefs)
        {
          writer.WriteStartElement("VFC-IREF");
          item.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      // Same rules as PNC-GROUP-REFS: the wrapper appears for any non-empty list, and references
      // without an export path are skipped.
      if (OpenAccessEnhancedGetwakeupFrameRefs(this).Count > 0)
      {
        writer.WriteStartElement("WAKEUP-FRAME-REFS");
        foreach (ObjectReference item in OpenAccessEnhancedGetwakeupFrameRefs(this))
        {
          var exportInfo = item.ReferenceState.ExportInformation;
          if (!string.IsNullOrEmpty(exportInfo.Path))
          {
            XmlReaderHelper.WriteObjectReference(writer, item, "WAKEUP-FRAME-REF");
          }
        }
        writer.WriteEndElement();
      }
      // The VARIATION-POINT element is written only when a variation point is set, so a later read
      // of this output clears any existing one.
      if (OpenAccessEnhancedGetvariationPoint(this) != null)
      {
        writer.WriteStartElement("VARIATION-POINT");
        ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    #endregion
  }
}
