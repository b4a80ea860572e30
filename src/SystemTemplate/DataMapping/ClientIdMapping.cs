/*
 * Maps a system signal to a Com client id buffer as a persistent model element holding one
 * reference, kept consistent with XML import and export and with the Telerik OpenAccess store. The
 * SystemSignalRef descriptor never touches the field itself. It calls the static
 * OpenAccessEnhanced accessors, which defer to an attached state manager or else use the private
 * field. ReadFromXml clears and then optionally sets the reference from SYSTEM-SIGNAL-REF, and
 * WriteToXml emits that element only for a reference with an export path. The static constructor
 * registers the one field, and all field numbers are shifted by ARObject's managed-field count so
 * this class's slot comes after the inherited ones.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;


using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;



namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
	/// <summary>This element describes conversion of a system signal to a Com client id buffer. </summary>
	[Telerik.OpenAccess.Persistent]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 500, 123)]
	public class ClientIdMapping : ARObject, IClientIdMapping
	{
	/// <summary>
	/// This is the constructor being used by OpenAccess to create non-initialized logical representations of data objects in the database.
	/// </summary>  
		[Obsolete("Only ORM purposes")]
		protected ClientIdMapping(){}
		
		/// <summary>
		/// initialization of new instance
		/// </summary>
		public ClientIdMapping (BaseElement owner): base( owner )
		{
		}
		
		/// <summary>
		/// Implements cloning of the element (for copy/paste support).
		/// Not to use or overwrite directly; use BaseElement.Clone() instead.
		/// </summary>
		protected ClientIdMapping ( ClientIdMapping  source, IBaseElement newOwner, ICopyProtocol copyProtocol ): base( source, newOwner, copyProtocol )
		{
		}
		

	
		/// <summary>
		/// Backing field for the reference. The registry looks it up by the exact name
		/// systemSignalRef via reflection, so renaming it breaks that lookup.
		/// </summary>
		private ObjectReference systemSignalRef;
		private static Func<BaseElement, ObjectReference> systemSignalRefGetter;
		private static Action<BaseElement, ObjectReference> systemSignalRefSetter;
	/// <summary>contains the reference to the system signal to which the ClientId  shall be mapped </summary>
		private IORPropertyDescriptor<ISystemSignal> systemSignalRefDescriptor;
		/// <summary>contains the reference to the system signal to which the ClientId  shall be mapped</summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ISystemSignal> SystemSignalRef
		{
			// Creates the descriptor lazily once per instance. Its lambdas call the
			// OpenAccessEnhanced accessors instead of the field, so an attached state manager sees
			// each read and write. Checks carries no added settings.
			get
			{
				if( systemSignalRefDescriptor == null )
				{
					var checks = new ORPropertyDescriptor<ISystemSignal>.Checks();
					
					var newDescriptor = new ORPropertyDescriptor<ISystemSignal>("SystemSignalRef", this, owner => OpenAccessEnhancedGetsystemSignalRef((ClientIdMapping)owner), (owner, value) => OpenAccessEnhancedSetsystemSignalRef((ClientIdMapping)owner, value), checks, true, true);
					systemSignalRefDescriptor = newDescriptor;
				}
				return systemSignalRefDescriptor;
			}
		}

		/// <summary>
		/// Implementation of ElementCopyAction.CREATE.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner,ICopyProtocol copyProtocol)
		{
			// The copy comes from the protected copy constructor, which defers entirely to
			// ARObject with the new owner and copy protocol.
			return new ClientIdMapping(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Called upon initialization of the element (standard: import mode)
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			// ARObject content is read first, then the reference is cleared, so no earlier value
			// remains when the element is missing.
			base.ReadFromXml(reader, header);
			SystemSignalRef.Clear();
			// The body executes exactly once, and break merely exits it. When the reader is not at
			// a SYSTEM-SIGNAL-REF start element in the current namespace, nothing is set.
			// Otherwise Set takes the reference along with its path and first namespace.
			do
			{
				if(reader.IsStartElement( "SYSTEM-SIGNAL-REF", reader.NamespaceURI))
				{
					string path, firstLocNamespaceUri;
					SystemSignalRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out firstLocNamespaceUri),path,firstLocNamespaceUri);
					break;					
				}
			}
			while(false);

		}

		/// <summary>
		/// Called to persist the element itself.
		/// </summary>
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);

					{
				// Nothing is written for a null reference or for one whose export path is null or
				// empty; only a reference with a path produces SYSTEM-SIGNAL-REF.
				if (OpenAccessEnhancedGetsystemSignalRef(this) != null)
				{
					if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsystemSignalRef(this).ReferenceState.ExportInformation.Path))
					{
						XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsystemSignalRef(this), "SYSTEM-SIGNAL-REF");
					}
				}
			}
		}
		
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetsystemSignalRef( ClientIdMapping owner)
		{
			// Reads the field directly when there is no state manager or the field is loaded.
			// Otherwise GetObjectField loads it, also given the current field value. Slot 0 is
			// offset past inherited fields, e.g. field 7 when ARObject manages 7.
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				var fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount /*slots from superclasses*/;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (ObjectReference)stateManager.GetObjectField(owner, fieldNo, owner.systemSignalRef);
				}
			}
			return owner.systemSignalRef;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsystemSignalRef( ClientIdMapping owner,ObjectReference value)
		{
			// With a state manager, the write goes through SetObjectField with old and new values
			// at the same field number the getter uses. Without one, the field is assigned
			// directly.
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount /*slots from superclasses*/, owner.systemSignalRef, value);
			}
			else
			{
				owner.systemSignalRef = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Converts the absolute field number to this class's local slot, e.g. 7 - 7 = 0 for
			// the one field here. Every other number goes to ARObject.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount /*slots from superclasses*/)
			{
				case 0:
					// Takes the value from the state manager into the field directly rather than
					// through the setter.
					systemSignalRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount /*slots from superclasses*/)
			{
				case 0:
					// Passes the current field value to the state manager for this slot.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, systemSignalRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory registered with OpenAccess, using the ORM-only parameterless constructor.
			return new ClientIdMapping();
		}

		/// <summary>
		/// Exactly one managed field is declared, matching the one slot registered below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount =1;
		/// <summary>
		/// Set by a static initializer, which runs before the static constructor body, and used as
		/// this class's field-number offset.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
		[EditorBrowsable(EditorBrowsableState.Never)]
		static ClientIdMapping()
		{
			// Registers a single slot describing systemSignalRef under the persistent name
			// SystemSignalRef, with ARObject as base type and OpenAccessEnhancedCreateInstance as
			// factory.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] slots = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			slots[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientIdMapping).GetField("systemSignalRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "SystemSignalRef");
			Type baseType = typeof(ARObject);
			var myBaseType = null as Type;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ClientIdMapping), myBaseType, slots, baseType, OpenAccessEnhancedCreateInstance);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns this class's 1 field plus the inherited ones, e.g. 8 when ARObject manages
			// 7.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Builds an empty instance with the ORM constructor, then binds the state manager and
			// flags before handing it back.
			ClientIdMapping result = new ClientIdMapping();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Identical to the overload above: an ORM-constructed instance bound to the given
			// state manager.
			ClientIdMapping result = new ClientIdMapping();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Nothing beyond the base clone is needed here; the cast only restores the concrete
			// type.
			ClientIdMapping result = (ClientIdMapping)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}	}

}
