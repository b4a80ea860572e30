/*
 * Maps a communication controller to a hardware element by holding two object references, one to
 * each side, and persists them with Telerik OpenAccess. Each reference is exposed to callers as a
 * lazily built property descriptor whose getter and setter lambdas call the static accessor
 * methods further down. Those accessors go through the OpenAccess state manager when one is
 * attached, and use the plain fields otherwise. ReadFromXml and WriteToXml move the two references
 * in and out of the COMMUNICATION-CONTROLLER-REF and HW-COMMUNICATION-CONTROLLER-REF elements, in
 * that order. The static constructor registers both fields with the persistence registry before
 * any instance can use them.
 */
using System;
using System.Reflection;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping
{
  [global::Telerik.OpenAccess.PersistentAttribute()]
  [ContextIDAttribute(101, 500, 143)]
  public class CommunicationControllerMapping : ARObject, ICommunicationControllerMapping
  {
    /// <summary>
    /// Raw storage for the controller reference; read and write it through the static accessors,
    /// not directly, so that the state manager sees every access.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference communicationControllerRef;
    /// <summary>
    /// Cached descriptor for CommunicationControllerRef; it stays null until that property is first
    /// read.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor
      <CommunicationControllerMappingSubtypes.ICommunicationControllerRef>
      communicationControllerRefDescriptor;


    /// <summary>
    /// Raw storage for the hardware element reference; it follows the same access rule as
    /// communicationControllerRef.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference hwCommunicationControllerRef;
    private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor
      <AUTOSAR403.EcuResourceTemplate.IHwElement>
      hwCommunicationControllerRefDescriptor;

    /// <summary>
    /// Parameterless constructor for the persistence layer; OpenAccessEnhancedCreateInstance and
    /// both OpenAccessEnhancedNewInstance overloads call it.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected CommunicationControllerMapping()
    {
    }
    public CommunicationControllerMapping(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Copy constructor reached from CreateElementForCopy; it only passes source, new owner and
    /// protocol to the base and handles neither reference field itself.
    /// </summary>
    protected CommunicationControllerMapping(CommunicationControllerMapping source,
      torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner,
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
    public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor
      <CommunicationControllerMappingSubtypes.ICommunicationControllerRef> CommunicationControllerRef
    {
      get
      {
        // The descriptor is built on the first read and cached, so later reads on the same
        // instance return the same object.
        if (communicationControllerRefDescriptor == null)
        {
          var checks = new
            torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor
            <CommunicationControllerMappingSubtypes.ICommunicationControllerRef>.Checks();
          // The lambdas cast the owner back to this type and call the static accessors, so every
          // get or set made through the descriptor passes through the state manager when one is
          // attached.
          var descriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor
            <CommunicationControllerMappingSubtypes.ICommunicationControllerRef>("CommunicationControllerRef", this,
            (owner) => OpenAccessEnhancedGetcommunicationControllerRef((CommunicationControllerMapping)owner),
            (owner, value) => OpenAccessEnhancedSetcommunicationControllerRef((CommunicationControllerMapping)owner, value),
            checks, true, true);
          communicationControllerRefDescriptor = descriptor;
        };
        return communicationControllerRefDescriptor;
      }
    }

    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
    public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor
      <AUTOSAR403.EcuResourceTemplate.IHwElement> HwCommunicationControllerRef
    {
      get
      {
        // Lazily built and cached, exactly like CommunicationControllerRef, but typed to
        // IHwElement and backed by hwCommunicationControllerRef.
        if (hwCommunicationControllerRefDescriptor == null)
        {
          var checks = new
            torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor
            <AUTOSAR403.EcuResourceTemplate.IHwElement>.Checks();
          var descriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor
            <AUTOSAR403.EcuResourceTemplate.IHwElement>("HwCommunicationControllerRef", this,
            (owner) => OpenAccessEnhancedGethwCommunicationControllerRef((CommunicationControllerMapping)owner),
            (owner, value) => OpenAccessEnhancedSethwCommunicationControllerRef((CommunicationControllerMapping)owner, value),
            checks, true, true);
          hwCommunicationControllerRefDescriptor = descriptor;
        };
        return hwCommunicationControllerRefDescriptor;
      }
    }

    /// <summary>
    /// Copy support: it builds the new element through the protected copy constructor so that the
    /// base class can apply the copy protocol.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new CommunicationControllerMapping(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Clearing first means a missing element leaves the reference empty instead of keeping the
      // value held before the read.
      CommunicationControllerRef.Clear();
      // IsStartElement tests the node the reader is positioned on. The controller element must
      // therefore come before the hardware element, matching the order WriteToXml uses.
      if (reader.IsStartElement("COMMUNICATION-CONTROLLER-REF", reader.NamespaceURI))
      {
        string path, xsiType;
        CommunicationControllerRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.
          Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out xsiType), path, xsiType);
      }
      // If the first element was absent, this check looks at the same node the first check
      // rejected.
      HwCommunicationControllerRef.Clear();
      if (reader.IsStartElement("HW-COMMUNICATION-CONTROLLER-REF", reader.NamespaceURI))
      {
        string path, xsiType;
        HwCommunicationControllerRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.
          Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out xsiType), path, xsiType);
      }
    }

    public override void WriteToXml(global::System.Xml.XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A reference is written only when it exists and its export information has a non-empty
      // path. A reference with a null or empty path produces no element at all.
      if (OpenAccessEnhancedGetcommunicationControllerRef(this) != null)
      {
        ObjectReferenceState referenceState = OpenAccessEnhancedGetcommunicationControllerRef(this).ReferenceState;
        ARPathExportInformation exportInformation = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(exportInformation.Path))
        {
          torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer,
            OpenAccessEnhancedGetcommunicationControllerRef(this), "COMMUNICATION-CONTROLLER-REF");
        }
      }
      if (OpenAccessEnhancedGethwCommunicationControllerRef(this) != null)
      {
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGethwCommunicationControllerRef(this).ReferenceState.ExportInformation.Path))
        {
          torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer,
            OpenAccessEnhancedGethwCommunicationControllerRef(this), "HW-COMMUNICATION-CONTROLLER-REF");
        }
      }
    }

    #region ctor
    /// <summary>
    /// Number of persistent fields declared by ARObject. It offsets this class's slots, so
    /// communicationControllerRef is field number InheritedFieldCount + 0 and
    /// hwCommunicationControllerRef is InheritedFieldCount + 1.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new CommunicationControllerMapping();
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // The 2 counts this class's two persistent fields. For example, if ARObject reported 5
      // fields, this returns 7 and the two references are fields 5 and 6.
      return 2 + OpenAccessEnhancedInheritedFieldCount;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference
      OpenAccessEnhancedGetcommunicationControllerRef(CommunicationControllerMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // When a state manager is attached and the slot is not loaded yet, the state manager
        // supplies the value and receives the current field as input. In every other case the
        // field is returned as it is.
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded(owner, index))
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)sm.GetObjectField(owner, index, owner.communicationControllerRef);
      }
      return owner.communicationControllerRef;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcommunicationControllerRef(CommunicationControllerMapping owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      // With a state manager attached, the write goes through SetObjectField with both the old and
      // new values. Without one, the object is not managed and the field is assigned directly.
      if (sm != null)
        sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.communicationControllerRef, value);
      else
        owner.communicationControllerRef = value;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference
      OpenAccessEnhancedGethwCommunicationControllerRef(CommunicationControllerMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Same path as the controller getter, using slot 1 instead of slot 0.
        int index = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded(owner, index))
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)sm.GetObjectField(owner, index, owner.hwCommunicationControllerRef);
      }
      return owner.hwCommunicationControllerRef;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethwCommunicationControllerRef(CommunicationControllerMapping owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      // Slot 1 is the second of this class's fields. This index must stay in step with the getter,
      // ReplaceField, ProvideField and the registry array.
      if (sm != null)
        sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.hwCommunicationControllerRef, value);
      else
        owner.hwCommunicationControllerRef = value;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count turns the global field number into a local slot. Slot 0
      // and slot 1 are handled here, and every other number, including those below zero, goes to
      // ARObject.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        // Takes the new value from the state manager and stores it straight into the field,
        // bypassing the setter accessor.
        case 0: this.communicationControllerRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
        case 1: this.hwCommunicationControllerRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
        default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // This is the reverse of ReplaceField: it hands the current field value to the state manager
      // for the matching slot.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.communicationControllerRef); break;
        case 1: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwCommunicationControllerRef); break;
        default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    static CommunicationControllerMapping()
    {
      // The inherited count must be set before the registry call and before any accessor runs,
      // because every field index adds it.
      OpenAccessEnhancedSlotCount = 2;
      OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryInfo
         = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
      // The fields are looked up by name through reflection. Renaming a field without changing
      // this string makes GetField return null for that entry.
      registryInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
        typeof(CommunicationControllerMapping).GetField("communicationControllerRef", BindingFlags.NonPublic | BindingFlags.Instance),
        false, false, false, "CommunicationControllerRef");
      registryInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
        typeof(CommunicationControllerMapping).GetField("hwCommunicationControllerRef", BindingFlags.NonPublic | BindingFlags.Instance),
        false, false, false, "HwCommunicationControllerRef");

      // Registers the type with ARObject as its persistent base and
      // OpenAccessEnhancedCreateInstance as its factory. The array order must match the slot
      // numbers 0 and 1 used above.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CommunicationControllerMapping), null, registryInfo, typeof(ARObject), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      // Builds an empty instance through the parameterless constructor, then attaches the given
      // state manager and resets its flags before returning it.
      global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.CommunicationControllerMapping instance = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.CommunicationControllerMapping();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload that takes an id; this one receives no id.
      global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.CommunicationControllerMapping instance = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.CommunicationControllerMapping();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    #endregion


    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Both reference fields are covered by the base clone, so this override only adds the cast
      // to this type.
      CommunicationControllerMapping clone = (CommunicationControllerMapping)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
  }
}
