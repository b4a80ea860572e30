/*
 * Persists HwPin's five own fields through a Telerik OpenAccess state manager. Each field gets a
 * number equal to the count of fields managed by Identifiable and its ancestors plus a fixed local
 * index: hwAttributeValues 0, hwCategoryRefs 1, hwTypeRef 2, pinNumber 3, variationPoint 4. The
 * static get/set pairs go through the state manager when one is attached, so unloaded fields are
 * fetched and writes are tracked; otherwise they read or write the field directly. ReplaceField
 * and ProvideField let the manager write or read a field by number. The static constructor
 * computes the offset and registers the type, so the local indices must agree in every switch,
 * accessor and registry slot.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.RT;

    public partial class HwPin
    {
        #region Persistence

        /// <summary>
        /// Number of managed fields in Identifiable and above, set once in the static constructor.
        /// A local index is added to it, so with 10 inherited fields pinNumber is field 13.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of fields this class adds, set to 5 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> OpenAccessEnhancedGethwAttributeValues(HwPin owner)
        {
            // Without a state manager the object is not managed, and the getter falls through to
            // the plain field.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNumber = HwPin.OpenAccessEnhancedInheritedFieldCount + 0;
                // An unloaded field is fetched by the manager; the current in-memory value is
                // passed as its third argument, and the result is cast back to the list type.
                if (!sm.IsLoaded(owner, fieldNumber))
                    return (IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>)sm.GetObjectField(owner, fieldNumber, owner.hwAttributeValues);
            }
            return owner.hwAttributeValues;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwAttributeValues(HwPin owner, IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // The manager receives both the old and the new value so it can record the change; the
            // field is assigned directly only when no manager is attached.
            if (sm != null)
                sm.SetObjectField(owner, HwPin.OpenAccessEnhancedInheritedFieldCount + 0, owner.hwAttributeValues, value);
            else
                owner.hwAttributeValues = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGethwCategoryRefs(HwPin owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNumber = HwPin.OpenAccessEnhancedInheritedFieldCount + 1;
                if (!sm.IsLoaded(owner, fieldNumber))
                    return (IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)sm.GetObjectField(owner, fieldNumber, owner.hwCategoryRefs);
            }
            return owner.hwCategoryRefs;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwCategoryRefs(HwPin owner, IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, HwPin.OpenAccessEnhancedInheritedFieldCount + 1, owner.hwCategoryRefs, value);
            else
                owner.hwCategoryRefs = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGethwTypeRef(HwPin owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNumber = HwPin.OpenAccessEnhancedInheritedFieldCount + 2;
                if (!sm.IsLoaded(owner, fieldNumber))
                    return (ObjectReference)sm.GetObjectField(owner, fieldNumber, owner.hwTypeRef);
            }
            return owner.hwTypeRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwTypeRef(HwPin owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, HwPin.OpenAccessEnhancedInheritedFieldCount + 2, owner.hwTypeRef, value);
            else
                owner.hwTypeRef = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGetpinNumber(HwPin owner)
        {
            // Unlike the other getters, this one asks the state manager only when the flags
            // compare greater than zero; otherwise the in-memory value is returned.
            if (owner.OpenAccessEnhancedFlags > 0u)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNumber = HwPin.OpenAccessEnhancedInheritedFieldCount + 3;
                    if (!sm.IsLoaded(owner, fieldNumber))
                        return sm.GetNullableField<int>(owner, fieldNumber, owner.pinNumber);
                }
            }
            return owner.pinNumber;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpinNumber(HwPin owner, int? value)
        {
            // The setter goes through the manager only when the flags are non-zero and a manager
            // exists; every other case falls through to a direct assignment.
            if (owner.OpenAccessEnhancedFlags != 0u)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, HwPin.OpenAccessEnhancedInheritedFieldCount + 3, owner.pinNumber, value);
                    // Returning here keeps the direct assignment below from also running when the
                    // manager has handled the write.
                    return;
                }
            }
            owner.pinNumber = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(HwPin owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldNumber = HwPin.OpenAccessEnhancedInheritedFieldCount + 4;
                if (!sm.IsLoaded(owner, fieldNumber))
                    return (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)sm.GetObjectField(owner, fieldNumber, owner.variationPoint);
            }
            return owner.variationPoint;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(HwPin owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, HwPin.OpenAccessEnhancedInheritedFieldCount + 4, owner.variationPoint, value);
            else
                owner.variationPoint = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number to a local index: with 10 inherited fields, 13
            // maps to case 3, pinNumber. Numbers belonging to ancestors give a negative index, and
            // numbers past 4 give a larger one; both reach the default branch and go to the base
            // class.
            switch (fieldNumber - HwPin.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // ReplacingObjectField returns the value the manager holds for this field, and
                    // it is written straight into the backing field without going through the
                    // setter.
                    this.hwAttributeValues = (IList<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.hwCategoryRefs = (IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.hwTypeRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.pinNumber = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 4:
                    this.variationPoint = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of ReplaceField: uses the same index mapping to hand the current value of a
            // field to the manager.
            switch (fieldNumber - HwPin.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.hwAttributeValues);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.hwCategoryRefs);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.hwTypeRef);
                    break;
                case 3:
                    // The nullable overload keeps the int? type instead of boxing it as an object.
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.pinNumber);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory registered below; it builds a blank instance through the protected parameterless
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return (PersistenceCapable)new HwPin();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static HwPin()
        {
            // The array size, the slot count and the constant in
            // OpenAccessEnhancedGetManagedFieldCount must all stay at 5.
            int num = 5;
            HwPin.OpenAccessEnhancedSlotCount = num;
            // Must run before any field number is computed, because every accessor and switch adds
            // this value.
            HwPin.OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] ascopedClassFields = new PersistentClassesRegistry.RegistryFieldInfo[num];
            // Each slot index must equal the local index used in the switches. GetField looks
            // fields up by their private names, so renaming a field makes it return null for that
            // slot.
            ascopedClassFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (HwPin).GetField("hwAttributeValues", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "HwAttributeValues");
            ascopedClassFields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (HwPin).GetField("hwCategoryRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "HwCategoryRefs");
            ascopedClassFields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (HwPin).GetField("hwTypeRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "HwTypeRef");
            // Only pinNumber passes true as the second flag; the other four slots pass false for
            // all three flags.
            ascopedClassFields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (HwPin).GetField("pinNumber", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PinNumber");
            ascopedClassFields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (HwPin).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
            System.Type baseType = typeof (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            System.Type fileClass = (System.Type) null;
            // Registers HwPin with Identifiable as its base type, no file class, the field table
            // and the factory.
            PersistentClassesRegistry.RegisterType(typeof (HwPin), fileClass, ascopedClassFields, baseType, new PersistentClassesRegistry.CreateInstance(HwPin.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 5 + HwPin.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
        {
            HwPin scopedClassInstance = new HwPin();
            // The manager is attached before the flags are reset, and both happen before the
            // instance is returned.
            scopedClassInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            ((PersistenceCapable)scopedClassInstance).OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable)scopedClassInstance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            HwPin scopedClassInstance = new HwPin();
            scopedClassInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            ((PersistenceCapable)scopedClassInstance).OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable)scopedClassInstance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing beyond the base clone except the cast to HwPin.
            HwPin scopedClassInstance = (HwPin)base.OpenAccessEnhancedMemberwiseClone();
            return (object)scopedClassInstance;
        }

        #endregion Persistence
    } // end class HwPin
} // end namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
