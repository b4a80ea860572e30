/*
 * Persists the mapping's two object references, argumentRef and systemSignalRef, through
 * OpenAccess field management. Each reference has a static getter and setter that go through the
 * instance's state manager when one is attached, and read or write the field directly when none
 * is. Every field is addressed by an absolute number: its local slot (0 or 1) plus the count of
 * fields that ARObject manages, so the base class's fields keep the lower numbers. ReplaceField
 * and ProvideField move values between the state manager and the fields using those same numbers.
 * The static constructor computes the inherited count and registers both fields and a factory with
 * the persistent class registry.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.RT;
	using Telerik.OpenAccess.SPI.dataobjects;

	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

	using global::System.Reflection;
	using global::System.ComponentModel;

	[Persistent, ContextID(101, 500, 132)]
	public partial class ClientServerPrimitiveTypeMapping
	{
		/* PersistenceCapable fields */
		#region PersistenceCapable fields

		private ObjectReference argumentRef;

		private ObjectReference systemSignalRef;

		/// <summary>
		/// Count of persistent fields managed by ARObject, set in the static constructor and added
		/// to every local slot number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Number of persistent fields this class adds, matching the two entries registered below.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		#endregion

		/* PersistenceCapable methods */
		#region PersistenceCapable methods

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetargumentRef(ClientServerPrimitiveTypeMapping owner)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Absolute field number: with 5 inherited fields, argumentRef is field 5.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;

				// An unloaded field is fetched through the state manager, which receives the
				// current local value and returns the value to use.
				if (!sm.IsLoaded(owner, index))
				{
					return (ObjectReference)sm.GetObjectField(owner, index, owner.argumentRef);
				}
			}
			// Reached when there is no state manager or when the field is already loaded.
			return owner.argumentRef;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetargumentRef(ClientServerPrimitiveTypeMapping owner, ObjectReference value)
		{
			// Without a state manager the field is written directly; with one, the old and new
			// values are both handed to SetObjectField.
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.argumentRef, value);
			else
				owner.argumentRef = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetsystemSignalRef(ClientServerPrimitiveTypeMapping owner)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// With 5 inherited fields, systemSignalRef is field 6.
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;

				if (!sm.IsLoaded(owner, index))
				{
					return (ObjectReference)sm.GetObjectField(owner, index, owner.systemSignalRef);
				}
			}
			return owner.systemSignalRef;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsystemSignalRef(ClientServerPrimitiveTypeMapping owner, ObjectReference value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.systemSignalRef, value);
			else
				owner.systemSignalRef = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the absolute number back into a local slot;
			// any other result belongs to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.argumentRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.systemSignalRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Uses the same numbering as ReplaceField, passing the current field value to the
			// state manager.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.argumentRef);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.systemSignalRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new ClientServerPrimitiveTypeMapping();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static ClientServerPrimitiveTypeMapping() 
		{ 
			OpenAccessEnhancedSlotCount = 2;
			// This line places this class's fields after the base fields, so it must run before
			// the field numbers are used.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[2];

			// Array positions must match local slots 0 and 1 used by the accessors and switches,
			// and each reflected name must match a private field.
			fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerPrimitiveTypeMapping).GetField("argumentRef", BindingFlags.NonPublic|BindingFlags.Instance), false, false, false, "ArgumentRef");
			fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerPrimitiveTypeMapping).GetField("systemSignalRef", BindingFlags.NonPublic|BindingFlags.Instance), false, false, false, "SystemSignalRef");

			global::System.Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			global::System.Type persistentBaseType = null;
			// Registers the two fields, the ARObject base type and the factory, with no persistent
			// base type given.
			PersistentClassesRegistry.RegisterType(typeof(ClientServerPrimitiveTypeMapping), persistentBaseType, fields, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// With 5 inherited fields this returns 7, the total that includes both reference
			// fields.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			ClientServerPrimitiveTypeMapping p = new ClientServerPrimitiveTypeMapping();
			// The new instance is bound to the given state manager before its flags are replaced.
			p.OpenAccessEnhancedReplaceStateManager(stateManager);
			p.OpenAccessEnhancedReplaceFlags();
			return p;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			ClientServerPrimitiveTypeMapping p = new ClientServerPrimitiveTypeMapping();
			p.OpenAccessEnhancedReplaceStateManager(stateManager);
			p.OpenAccessEnhancedReplaceFlags();
			return p;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// No extra copying happens here; both references hold whatever the base clone
			// produced.
			ClientServerPrimitiveTypeMapping clone = (ClientServerPrimitiveTypeMapping)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion
	}
}
