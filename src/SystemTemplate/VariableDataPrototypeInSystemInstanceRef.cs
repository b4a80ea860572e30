/*
 * Holds four object references that locate a variable data prototype in a system context: a list
 * of component prototypes, a root composition, a port and a target data prototype. Callers use
 * lazily built descriptor properties, which read and write the raw fields through static getter
 * and setter pairs. Those accessors go through the OpenAccess state manager when one is attached,
 * so persistent instances can load a field on demand, and use the plain field when none is
 * attached. ReadFromXml and WriteToXml handle the four references in one fixed element order, and
 * the static constructor registers them with OpenAccess as local slots 0 to 3, the same numbering
 * that the accessors and the replace and provide switches use.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRefSubtypes;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using global::System.Xml;
	using Telerik.OpenAccess;
	

	/// <summary>
	/// OpenAccess manages persistent instances; the class adds four reference slots after those
	/// that ARObject already manages.
	/// </summary>
	[Persistent]
	[ContextID(101, 500, 135)]
	public class VariableDataPrototypeInSystemInstanceRef : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IVariableDataPrototypeInSystemInstanceRef
	{
		/// <summary>
		/// The initializer runs for every constructor, including the parameterless ORM one, so a
		/// new object starts with an empty list rather than null.
		/// </summary>
		private IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> contextComponentRef = new List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>();
		/// <summary>
		/// Stays null until ContextComponentRef is first read; from then on the same descriptor is
		/// returned.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<ISwComponentPrototype> contextComponentRefDesriptor;

		/// <summary>
		/// Null means no composition is set; WriteToXml then omits the element.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference contextCompositionRef;
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IRootSwCompositionPrototype> contextCompositionRefDescriptor;

		/// <summary>
		/// Null means no port reference; WriteToXml then omits CONTEXT-PORT-REF.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference contextPortRef;
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IContextPortRef> contextPortRefDescriptor;

		/// <summary>
		/// Null means no target reference; WriteToXml then omits TARGET-DATA-PROTOTYPE-REF.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference targetDataPrototypeRef;
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IVariableDataPrototype> targetDataPrototypeRefDescriptor;

		/// <summary>
		/// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
		/// overloads to build instances that the state manager then fills.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected VariableDataPrototypeInSystemInstanceRef() : base()
		{
			// OpenAccess
		}

		/// <summary>
		/// Creates a new element under the given owner; the component list starts empty and the
		/// three single references start null.
		/// </summary>
		public VariableDataPrototypeInSystemInstanceRef(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
				: 
				base(owner)
		{
		}

		/// <summary>
		/// Reached only through CreateElementForCopy; the body itself copies none of the four
		/// reference fields.
		/// </summary>
		protected VariableDataPrototypeInSystemInstanceRef(VariableDataPrototypeInSystemInstanceRef source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: 
			base((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)source, newOwner, copyProtocol)
		{
		}

		[UncheckedGetterAttribute]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype> ContextComponentRef
		{
			get
			{
				// The first read builds a descriptor around the static getter, and every later
				// read reuses it. No setter lambda is passed, so callers change the list through
				// the descriptor, as ReadFromXml does with Clear and Add.
				if (this.contextComponentRefDesriptor == null)
				{
					ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype>.Checks checks = new ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype>.Checks();

					ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype> descriptor = new ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype>(
						"ContextComponentRef", 
						this, 
						owner => OpenAccessEnhancedGetcontextComponentRef((VariableDataPrototypeInSystemInstanceRef)owner), 
						checks, 
						true,
						null,
						0,
						255);

					contextComponentRefDesriptor = descriptor;
				}

				return contextComponentRefDesriptor;
			}
		}

		[UncheckedGetterAttribute]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef
		{
			get
			{
				// Same lazy pattern as above, but with both a getter and a setter, because this is
				// a single reference. The last argument is false here, while the port and target
				// descriptors pass true; check the descriptor type before making them match.
				if (this.contextCompositionRefDescriptor == null)
				{
					ORPropertyDescriptor<IRootSwCompositionPrototype>.Checks checks = new ORPropertyDescriptor<IRootSwCompositionPrototype>.Checks();

					ORPropertyDescriptor<IRootSwCompositionPrototype> descriptor = new ORPropertyDescriptor<IRootSwCompositionPrototype>(
						"ContextCompositionRef", 
						this, 
						owner => OpenAccessEnhancedGetcontextCompositionRef((VariableDataPrototypeInSystemInstanceRef)owner), 
						(owner, value) => OpenAccessEnhancedSetcontextCompositionRef((VariableDataPrototypeInSystemInstanceRef)owner, value), 
						checks, 
						true, 
						false);

					contextCompositionRefDescriptor = descriptor;
				}

				return contextCompositionRefDescriptor;
			}
		}

		[UncheckedGetterAttribute]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IContextPortRef> ContextPortRef
		{
			get
			{
				// Built once on first read and wired to the static contextPortRef accessor pair.
				if (this.contextPortRefDescriptor == null)
				{
					ORPropertyDescriptor<IContextPortRef>.Checks checks = new ORPropertyDescriptor<IContextPortRef>.Checks();

					ORPropertyDescriptor<IContextPortRef> descriptor = new ORPropertyDescriptor<IContextPortRef>(
						"ContextPortRef", 
						this, 
						owner => OpenAccessEnhancedGetcontextPortRef((VariableDataPrototypeInSystemInstanceRef)owner), 
						(owner, value) => OpenAccessEnhancedSetcontextPortRef((VariableDataPrototypeInSystemInstanceRef)owner, value), 
						checks, 
						true, 
						true);

					contextPortRefDescriptor = descriptor;
				}

				return contextPortRefDescriptor;
			}
		}

		[UncheckedGetterAttribute]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> TargetDataPrototypeRef
		{
			get
			{
				// Built once on first read and wired to the static targetDataPrototypeRef accessor
				// pair.
				if (this.targetDataPrototypeRefDescriptor == null)
				{
					ORPropertyDescriptor<IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();

					ORPropertyDescriptor<IVariableDataPrototype> descriptor = new ORPropertyDescriptor<IVariableDataPrototype>(
						"TargetDataPrototypeRef", 
						this, 
						owner => OpenAccessEnhancedGettargetDataPrototypeRef((VariableDataPrototypeInSystemInstanceRef)owner), 
						(owner, value) => OpenAccessEnhancedSettargetDataPrototypeRef((VariableDataPrototypeInSystemInstanceRef)owner, value), 
						checks, 
						true, 
						true);

					targetDataPrototypeRefDescriptor = descriptor;
				}

				return targetDataPrototypeRefDescriptor;
			}
		}

		/// <summary>
		/// Goes through the protected copy constructor, so a copy keeps this concrete type rather
		/// than ARObject.
		/// </summary>
		public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new VariableDataPrototypeInSystemInstanceRef(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// The base reads its own content first, which leaves the reader on this object's first
		/// child. Elements must then appear in this order: any number of CONTEXT-COMPONENT-REF,
		/// then at most one each of composition, port and target. An element out of that order is
		/// not recognised, and its reference stays cleared.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Clearing first means reading into an existing object replaces its references instead
			// of appending to them.
			this.ContextComponentRef.Clear();

			// Matches on local name only. The loop ends only when the reader is on an element with
			// another name, so each helper call must advance the reader. Example: two
			// CONTEXT-COMPONENT-REF elements followed by CONTEXT-PORT-REF give a two-entry list,
			// no composition, a port, and then the target check.
			while (reader.LocalName == "CONTEXT-COMPONENT-REF")
			{
				string id;
				string version;
				// The helper returns the reference content and hands back id and version through
				// out parameters, and all three go into the list entry.
				this.ContextComponentRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out id, out version), id, version);
			}

			// Cleared even when the element is absent, so an input without it leaves the
			// composition unset.
			this.ContextCompositionRef.Clear();

			// Optional element: the reference is set only when the reader is on a start element
			// with this name in the current node's namespace.
			if (reader.IsStartElement("CONTEXT-COMPOSITION-REF", reader.NamespaceURI))
			{
				string id;
				string version;
				this.ContextCompositionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out id, out version), id, version);
			}

			// Cleared first, so a missing CONTEXT-PORT-REF leaves the port unset.
			this.ContextPortRef.Clear();

			if (reader.IsStartElement("CONTEXT-PORT-REF", reader.NamespaceURI))
			{
				string id;
				string version;
				this.ContextPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out id, out version), id, version);
			}

			// Cleared first, so a missing TARGET-DATA-PROTOTYPE-REF leaves the target unset.
			this.TargetDataPrototypeRef.Clear();

			if (reader.IsStartElement("TARGET-DATA-PROTOTYPE-REF", reader.NamespaceURI))
			{
				string id;
				string version;
				this.TargetDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out id, out version), id, version);
			}
		}

		/// <summary>
		/// Writes the base content first and then the references in the order that ReadFromXml
		/// expects, so the output can be read back into the same fields.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// Reads the raw list through the static getter rather than the descriptor, so a state
			// manager, if attached, can load it first.
			if (OpenAccessEnhancedGetcontextComponentRef(this).Count > 0)
			{
				// Each entry is written on its own. An entry whose export path is null or empty is
				// left out without any error, so the written list can be shorter than the stored
				// one.
				foreach (ObjectReference reference1 in OpenAccessEnhancedGetcontextComponentRef(this))
				{
					ObjectReferenceState state1 = reference1.ReferenceState;
					ARPathExportInformation information1 = state1.ExportInformation;

					if (!string.IsNullOrEmpty(information1.Path))
					{
						XmlReaderHelper.WriteObjectReference(writer, reference1, "CONTEXT-COMPONENT-REF");
					}
				}
			}

			// A null composition writes nothing.
			if (OpenAccessEnhancedGetcontextCompositionRef(this) != null)
			{
				ObjectReferenceState state2 = OpenAccessEnhancedGetcontextCompositionRef(this).ReferenceState;
				ARPathExportInformation information2 = state2.ExportInformation;

				// Like the list entries, a composition without an export path is not written.
				if (!string.IsNullOrEmpty(information2.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextCompositionRef(this), "CONTEXT-COMPOSITION-REF");
				}
			}

			// A null port writes nothing, and a port without an export path is skipped as well.
			if (OpenAccessEnhancedGetcontextPortRef(this) != null)
			{
				ObjectReferenceState state3 = OpenAccessEnhancedGetcontextPortRef(this).ReferenceState;
				ARPathExportInformation information3 = state3.ExportInformation;

				if (!string.IsNullOrEmpty(information3.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextPortRef(this), "CONTEXT-PORT-REF");
				}
			}

			if (OpenAccessEnhancedGettargetDataPrototypeRef(this) != null)
			{
				// The same export-path check as above, written inline.
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetDataPrototypeRef(this).ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetDataPrototypeRef(this), "TARGET-DATA-PROTOTYPE-REF");
				}
			}
		}

		/// <summary>
		/// With no state manager, returns the field. With one, the slot index is 0 plus the
		/// inherited count, and an unloaded slot is fetched through GetObjectField with the current
		/// field value passed along. Example: if ARObject manages 5 fields, this list is field 5,
		/// the composition 6, the port 7 and the target 8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetcontextComponentRef(VariableDataPrototypeInSystemInstanceRef owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if (stateManager != null)
			{
				int index = 0 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount;

				if (!stateManager.IsLoaded(owner, index))
				{
					return (IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField(owner, index, owner.contextComponentRef);
				}
			}

			return owner.contextComponentRef;
		}

		/// <summary>
		/// With a state manager, the field is not assigned here. The old and new values go to
		/// SetObjectField at the same index that the getter uses, and only an object without a
		/// manager gets a direct assignment.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextComponentRef(VariableDataPrototypeInSystemInstanceRef owner, IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 0 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount, owner.contextComponentRef, value);
			}
			else
			{
				owner.contextComponentRef = value;
			}
		}

		/// <summary>
		/// Same pattern as the list getter, at local slot 1. The offset must match fields[1] in the
		/// static constructor and case 1 in the switches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetcontextCompositionRef(VariableDataPrototypeInSystemInstanceRef owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if (stateManager != null)
			{
				int index = 1 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount;

				if (!stateManager.IsLoaded(owner, index))
				{
					return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, index, owner.contextCompositionRef);
				}
			}

			return owner.contextCompositionRef;
		}

		/// <summary>
		/// Slot 1 setter; it goes through the state manager when one is attached, otherwise it
		/// assigns the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextCompositionRef(VariableDataPrototypeInSystemInstanceRef owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount, owner.contextCompositionRef, value);
			}
			else
			{
				owner.contextCompositionRef = value;
			}
		}

		/// <summary>
		/// Getter for local slot 2. It loads through the state manager only when that slot is not
		/// yet loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetcontextPortRef(VariableDataPrototypeInSystemInstanceRef owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if (stateManager != null)
			{
				int index = 2 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount;

				if (!stateManager.IsLoaded(owner, index))
				{
					return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, index, owner.contextPortRef);
				}
			}

			return owner.contextPortRef;
		}

		/// <summary>
		/// Slot 2 setter; the index must match the getter above and case 2 below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextPortRef(VariableDataPrototypeInSystemInstanceRef owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 2 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount, owner.contextPortRef, value);
			}
			else
			{
				owner.contextPortRef = value;
			}
		}

		/// <summary>
		/// Getter for local slot 3, the last of the four slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGettargetDataPrototypeRef(VariableDataPrototypeInSystemInstanceRef owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if (stateManager != null)
			{
				int index = 3 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount;

				if (!stateManager.IsLoaded(owner, index))
				{
					return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, index, owner.targetDataPrototypeRef);
				}
			}

			return owner.targetDataPrototypeRef;
		}

		/// <summary>
		/// Slot 3 setter; the index must match the getter above and case 3 below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettargetDataPrototypeRef(VariableDataPrototypeInSystemInstanceRef owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 3 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount, owner.targetDataPrototypeRef, value);
			}
			else
			{
				owner.targetDataPrototypeRef = value;
			}
		}

		/// <summary>
		/// The state manager pushes a value into a field by its absolute number, and subtracting
		/// the inherited count gives the local slot. Example: the inherited count plus 2 maps to
		/// contextPortRef. Numbers outside 0 to 3 go to the base class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch(fieldNumber - VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.contextComponentRef = (IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.contextCompositionRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					this.contextPortRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 3:
					this.targetDataPrototypeRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: hands the raw field value for the given absolute number to
		/// the state manager, and delegates inherited numbers to the base.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextComponentRef);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextCompositionRef);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextPortRef);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetDataPrototypeRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Handed to the registry in the static constructor as the factory for new instances.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new VariableDataPrototypeInSystemInstanceRef();
		}

		#region OpenAccess enhanced members and base members

		/// <summary>
		/// Set once in the static constructor from ARObject's managed count; it is the offset for
		/// all four local slots.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// The number of fields this class adds; it must equal the fields array length and the 4 in
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		[EditorBrowsable(EditorBrowsableState.Never)]
		static VariableDataPrototypeInSystemInstanceRef()
		{
			// The inherited count must be set before anything in this class computes a slot index
			// from it.
			VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedSlotCount = 4;
			VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// An array index here equals the local slot number that the accessors and switches
			// use.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedSlotCount];
			// GetField looks fields up by name and returns null if none matches, so renaming a
			// field requires changing the matching string here.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableDataPrototypeInSystemInstanceRef).GetField("contextComponentRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextComponentRef");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableDataPrototypeInSystemInstanceRef).GetField("contextCompositionRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextCompositionRef");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableDataPrototypeInSystemInstanceRef).GetField("contextPortRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextPortRef");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableDataPrototypeInSystemInstanceRef).GetField("targetDataPrototypeRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "TargetDataPrototypeRef");
			// Registers the four slots with ARObject as the persistent base type, along with the
			// factory method.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VariableDataPrototypeInSystemInstanceRef), null, fields, typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Hides the base static method. It adds this class's 4 slots to the inherited count, for
		/// example 5 inherited gives 9, so a subclass can offset its own slots the way this class
		/// offsets from ARObject.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 4 + VariableDataPrototypeInSystemInstanceRef.OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Builds an instance through the ORM constructor, attaches the given state manager and
		/// then resets flags; this order ensures the manager is present when the flags are
		/// replaced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			VariableDataPrototypeInSystemInstanceRef instance = new VariableDataPrototypeInSystemInstanceRef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Same steps as the overload above, without an object id.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			VariableDataPrototypeInSystemInstanceRef instance = new VariableDataPrototypeInSystemInstanceRef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Returns the base clone cast to this type; the four reference fields get no handling of
		/// their own here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			VariableDataPrototypeInSystemInstanceRef theClone = (VariableDataPrototypeInSystemInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
			return theClone;
		}
		#endregion

	}
}
