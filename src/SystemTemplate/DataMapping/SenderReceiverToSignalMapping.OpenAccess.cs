/*
 * Gives the Telerik OpenAccess runtime access to the two persistent fields of
 * SenderReceiverToSignalMapping, dataElementIref and systemSignalRef. The static get and set
 * helpers go through the instance's StateManager when one is attached, and read or assign the
 * field directly when it is not. Each field is known to the runtime by a number: the count of
 * fields managed by DataMapping plus its own offset, 0 or 1. The static constructor registers the
 * type, its field infos, its base type and a factory with PersistentClassesRegistry. ReplaceField
 * and ProvideField map numbers back to fields and hand any other number to the base class.
 */
using System;

using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
public partial class SenderReceiverToSignalMapping
{
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.VariableDataPrototypeInSystemInstanceRef OpenAccessEnhancedGetdataElementIref(SenderReceiverToSignalMapping owner)
{
    Telerik.OpenAccess.SPI.dataobjects.StateManager m = owner.OpenAccessEnhancedStateManager;
    if (m != null) 
    { 
        // The field number is DataMapping's managed field count plus offset 0. For example, if
        // DataMapping manages 5 fields, dataElementIref is field 5 and systemSignalRef is field 6.
        int rh = DataMapping.OpenAccessEnhancedGetManagedFieldCount() + 0;
        // The state manager is asked only when the field is not yet loaded, and it gets the
        // current field value as the fallback. Once the field is loaded, or with no state manager,
        // the field is returned as it stands.
        if (m.IsLoaded(owner, rh) == false) 
        { 
            object value;
            value = m.GetObjectField(owner, rh,(object)owner.dataElementIref);
            return (torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.VariableDataPrototypeInSystemInstanceRef)value;
        }
    }
    return owner.dataElementIref;
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetdataElementIref(SenderReceiverToSignalMapping owner, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.VariableDataPrototypeInSystemInstanceRef value)
{
    Telerik.OpenAccess.SPI.dataobjects.StateManager m = owner.OpenAccessEnhancedStateManager;
    if (m != null) 
    { 
        // While managed, the write goes to SetObjectField with both the old and the new value
        // rather than to the field, so the state manager sees the change.
        m.SetObjectField(owner, DataMapping.OpenAccessEnhancedGetManagedFieldCount() + 0, owner.dataElementIref, value);
    } else 
    {
        // A detached instance has no state manager, so the field is assigned directly.
        owner.dataElementIref = value;
    }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsystemSignalRef(SenderReceiverToSignalMapping owner)
{
    Telerik.OpenAccess.SPI.dataobjects.StateManager m = owner.OpenAccessEnhancedStateManager;
    if (m != null) 
    { 
        // Offset 1 follows dataElementIref, so with 5 inherited fields this is field 6.
        int rh = DataMapping.OpenAccessEnhancedGetManagedFieldCount() + 1;
        if (m.IsLoaded(owner, rh) == false) 
        { 
            object value;
            value = m.GetObjectField(owner, rh,(object)owner.systemSignalRef);
            return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)value;
        }
    }
    return owner.systemSignalRef;
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetsystemSignalRef(SenderReceiverToSignalMapping owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
{
    Telerik.OpenAccess.SPI.dataobjects.StateManager m = owner.OpenAccessEnhancedStateManager;
    if (m != null) 
    { 
        // Uses the same field number as the getter, DataMapping's count plus 1, so reads and
        // writes refer to the same slot.
        m.SetObjectField(owner, DataMapping.OpenAccessEnhancedGetManagedFieldCount() + 1, owner.systemSignalRef, value);
    } else 
    {
        owner.systemSignalRef = value;
    }
}

#region OpenAccessDefinitions
/// <summary>
/// Set once in the static constructor to DataMapping's managed field count, and subtracted from
/// incoming field numbers to find this class's own slots.
/// </summary>
private static readonly int OpenAccessEnhancedInheritedFieldCount;
/// <summary>
/// Number of persistent fields declared by this class; it matches the 2 used in the field array and
/// in OpenAccessEnhancedGetManagedFieldCount.
/// </summary>
private static readonly int OpenAccessEnhancedSlotCount;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber)
{
    // With 5 inherited fields, number 5 gives case 0 and 6 gives case 1. Lower or higher numbers,
    // including negative differences, go to the base class.
    switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
    {
        case 0:
            // Takes the value held by the state manager and stores it directly in the field,
            // without going through the setter helper.
            this.dataElementIref = (torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.VariableDataPrototypeInSystemInstanceRef)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            break;
        case 1:
            this.systemSignalRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            break;
        default:
            base.OpenAccessEnhancedReplaceField(fieldNumber);
            break;
    }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber)
{
    // Uses the same mapping as OpenAccessEnhancedReplaceField, but here the current field value is
    // handed to the state manager.
    switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
    {
        case 0:
            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataElementIref);
            break;
        case 1:
            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.systemSignalRef);
            break;
        default:
            base.OpenAccessEnhancedProvideField(fieldNumber);
            break;
    }
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
    // Passed to RegisterType as the factory. It relies on the protected parameterless constructor
    // that is kept for ORM use.
    return new SenderReceiverToSignalMapping();
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
static SenderReceiverToSignalMapping()
{
    OpenAccessEnhancedSlotCount = 2;
    // Must be set before the field array is built and the type is registered, because every field
    // number in this class is offset by it.
    OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.DataMapping.OpenAccessEnhancedGetManagedFieldCount();
    // Array order must match the slot offsets: index 0 is dataElementIref and index 1 is
    // systemSignalRef.
    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
    // GetField looks up the private instance field by its exact name, so renaming the field breaks
    // this lookup.
    fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderReceiverToSignalMapping).GetField("dataElementIref", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataElementIref");
    fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderReceiverToSignalMapping).GetField("systemSignalRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SystemSignalRef");
    Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.DataMapping);
    Type interf = null;
    // Registers with no interface type, with DataMapping as the base type and with the factory
    // above for creating instances.
    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SenderReceiverToSignalMapping), interf, fields, baseType, OpenAccessEnhancedCreateInstance);
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
    // Total number of fields managed up to this class. With 5 inherited fields it returns 7, so
    // field numbers in any subclass would begin at 7.
    return 2 + OpenAccessEnhancedInheritedFieldCount;
}

/// <summary>
///  Creates an instance of this type using the given state manager and identity.
/// </summary>
/// <param name="stateManager">The state manager to be asociated with new instance.</param>
/// <param name="id">The identifier of the newly instantiated object.</param>
/// <returns>A new persistence capable object.</returns>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
{
    SenderReceiverToSignalMapping instance = new SenderReceiverToSignalMapping();
    // The state manager is attached first and the flags are reset afterwards, so the new instance
    // starts out managed by the given state manager.
    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
    instance.OpenAccessEnhancedReplaceFlags();
    return instance;
}

/// <summary>
/// Creates an instance of this type using the given state manager.
/// </summary>
/// <param name="stateManager">The state manager to be associated with new instance.</param>
/// <returns>A new persistence capable instance.</returns>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
    SenderReceiverToSignalMapping instance = new SenderReceiverToSignalMapping();
    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
    instance.OpenAccessEnhancedReplaceFlags();
    return instance;
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override object OpenAccessEnhancedMemberwiseClone()
{
    // Adds no per-field work to the base clone and only casts the result to this type.
    SenderReceiverToSignalMapping clone = (SenderReceiverToSignalMapping)base.OpenAccessEnhancedMemberwiseClone();
    return clone;
}
#endregion
}
}
