/*
 * Maps a system signal to a Com application error buffer as a persistent model element that holds
 * one reference and keeps it in step with both XML and the Telerik OpenAccess store. The public
 * SystemSignalRef descriptor reads and writes the reference only through the static
 * OpenAccessEnhanced get and set accessors. Those accessors go to the state manager when one is
 * attached and to the private field otherwise. ReadFromXml and WriteToXml handle the
 * SYSTEM-SIGNAL-REF element on top of what ARObject reads and writes. The static constructor
 * registers the single field with OpenAccess, and each field number the class uses is offset by
 * ARObject's managed-field count, so this field's slot follows the inherited ones.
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
	/// <summary>This element describes conversion of a system signal to a Com application buffer. </summary>
	[Telerik.OpenAccess.Persistent]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 500, 122)]
	public class ApplicationErrorMapping : ARObject, IApplicationErrorMapping
	{
	/// <summary>
	/// This is the constructor being used by OpenAccess to create non-initialized logical representations of data objects in the database.
	/// </summary>  
		[Obsolete("Only ORM purposes")]
		protected ApplicationErrorMapping(){}
		
		/// <summary>
		/// initialization of new instance
		/// </summary>
		public ApplicationErrorMapping (BaseElement owner): base( owner )
		{
		}
		
		/// <summary>
		/// Implements cloning of the element (for copy/paste support).
		/// Not to use or overwrite directly; use BaseElement.Clone() instead.
		/// </summary>
		protected ApplicationErrorMapping ( ApplicationErrorMapping  source, IBaseElement newOwner, ICopyProtocol copyProtocol ): base( source, newOwner, copyProtocol )
		{
		}
		

	
		/// <summary>
		/// Backing field for the signal reference. The static constructor finds it by the name
		/// systemSignalRef through reflection, so renaming it would leave the registered field info
		/// with no field.
		/// </summary>
		private ObjectReference systemSignalRef;
		private static Func<BaseElement, ObjectReference> systemSignalRefGetter;
		private static Action<BaseElement, ObjectReference> systemSignalRefSetter;
	/// <summary>contains the reference to the system signal to which the ComErrors shall be mapped </summary>
		private IORPropertyDescriptor<ISystemSignal> systemSignalRefDescriptor;
		/// <summary>contains the reference to the system signal to which the ComErrors shall be mapped</summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ISystemSignal> SystemSignalRef
		{
			// Builds the descriptor on first access and caches it for this instance. Its get and
			// set lambdas go through the OpenAccessEnhanced accessors rather than the field, so
			// reads and writes reach the state manager whenever one is attached. The Checks
			// instance is passed with no settings added.
			get
			{
				if( systemSignalRefDescriptor == null )
				{
					var checks = new ORPropertyDescriptor<ISystemSignal>.Checks();
					
					var newDescriptor = new ORPropertyDescriptor<ISystemSignal>("SystemSignalRef", this, owner => OpenAccessEnhancedGetsystemSignalRef((ApplicationErrorMapping)owner), (owner, value) => OpenAccessEnhancedSetsystemSignalRef((ApplicationErrorMapping)owner, value), checks, true, true);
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
			// The protected copy constructor passes source, new owner and copy protocol on to
			// ARObject and adds nothing of this class's own.
			return new ApplicationErrorMapping(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Called upon initialization of the element (standard: import mode)
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			// The base reads the ARObject content first. The reference is then cleared, so an
			// earlier value does not survive when the XML has no SYSTEM-SIGNAL-REF.
			base.ReadFromXml(reader, header);
			SystemSignalRef.Clear();
			// The loop body runs once, and break only leaves it. If the reader is not at a
			// SYSTEM-SIGNAL-REF start element in the current namespace, the reference stays
			// cleared. Otherwise Set receives the reference content together with the path and
			// first namespace read from the element.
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
				// Writes SYSTEM-SIGNAL-REF only when a reference exists and its export path is
				// non-empty. A null reference, or a null or empty path, writes nothing, so a
				// cleared reference stays absent after a read and write.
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
		public static ObjectReference OpenAccessEnhancedGetsystemSignalRef( ApplicationErrorMapping owner)
		{
			// With no state manager the field is read directly. With one attached, an unloaded
			// field is fetched through GetObjectField, which also receives the current field
			// value, while a loaded field is read directly. The field number is this class's slot
			// 0 shifted past the inherited slots, e.g. 7 if ARObject manages 7 fields.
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
		public static void OpenAccessEnhancedSetsystemSignalRef( ApplicationErrorMapping owner,ObjectReference value)
		{
			// An attached state manager receives the old and new values under the same field
			// number the getter uses. Without one, the field is written directly.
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
			// Field numbers arrive as absolute slots. Subtracting the inherited count maps this
			// class's one field to 0, e.g. 7 - 7 = 0, and any other number is handed to ARObject.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount /*slots from superclasses*/)
			{
				case 0:
					// Stores the value supplied by the state manager straight into the field,
					// bypassing the setter.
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
					// Gives the current field value to the state manager for this class's slot.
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
			// Factory handed to the registry below; it uses the parameterless constructor kept for
			// OpenAccess.
			return new ApplicationErrorMapping();
		}

		/// <summary>
		/// One managed field is declared here, matching the single slot registered in the static
		/// constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount =1;
		/// <summary>
		/// Static field initializers run before the static constructor body, so this offset is set
		/// before registration.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
		[EditorBrowsable(EditorBrowsableState.Never)]
		static ApplicationErrorMapping()
		{
			// Describes the one slot by reflecting on the private systemSignalRef field under the
			// persistent name SystemSignalRef. The type is then registered with ARObject as base
			// type and OpenAccessEnhancedCreateInstance as factory.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] slots = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			slots[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ApplicationErrorMapping).GetField("systemSignalRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "SystemSignalRef");
			Type baseType = typeof(ARObject);
			var myBaseType = null as Type;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ApplicationErrorMapping), myBaseType, slots, baseType, OpenAccessEnhancedCreateInstance);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class: its own 1 plus the inherited count, e.g. 8
			// when ARObject manages 7.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Creates an empty instance with the ORM constructor, then attaches the given state
			// manager and its flags before returning it.
			ApplicationErrorMapping result = new ApplicationErrorMapping();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same steps as the overload above: an ORM-constructed instance bound to the given
			// state manager.
			ApplicationErrorMapping result = new ApplicationErrorMapping();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The base clone covers everything here; the cast only restores the concrete type.
			ApplicationErrorMapping result = (ApplicationErrorMapping)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}	}

}
