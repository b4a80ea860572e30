/*
 * Models a persisted signal-path constraint that holds three lists: operation arguments,
 * references to physical channels, and signals. Each list lives in a private field that the
 * OpenAccess state manager can load, replace or read. Callers reach each list through a lazily
 * built descriptor whose accessor calls the static get method, so a managed object gets its field
 * through the state manager while a detached one returns the field directly. ReadFromXml and
 * WriteToXml handle the three XML sections in one fixed order after the base class handles its own
 * content. The static constructor registers the three fields, and their slot numbers, counted
 * after the base class's managed fields, must match the offsets used by the get, set, replace and
 * provide methods.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
	using ENT2=torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
	using ENT0=torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using ENT3=global::System.ComponentModel;
	using ENT4=global::System.Diagnostics;
	using ENT5=Telerik.OpenAccess;
	using ENT8=global::System;
	using ENT9=torneTec.SystemDesk.Entities.EntityFoundation;
	using ENT11=torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using ENT13=torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using ENT14=torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using ENT22=global::System.Collections.Generic;
	using ENT23=global::System.Xml;
	using ENT24=torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using ENT25=Telerik.OpenAccess.SPI;
	using global::System;
	using global::System.Collections.Generic;



	/// <summary>
	/// Adds the three lists to SignalPathConstraint. The persistence attribute lets the ORM build
	/// instances through the protected parameterless constructor and the static factory methods
	/// near the end of the class.
	/// </summary>
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 500, 158)]
	[Telerik.OpenAccess.PersistentAttribute]
	public class ForbiddenSignalPath : global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.IForbiddenSignalPath, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing list for Operations and managed slot 0 after the inherited fields. The
		/// initializer makes every new instance start with an empty list rather than null,
		/// including one built by the ORM constructor.
		/// </summary>
		private IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments> operations = new List<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments>();
		/// <summary>
		/// Backing list for PhysicalChannelRefs and managed slot 1. It holds ObjectReference
		/// entries rather than channel objects, so a reference can be stored and written before its
		/// target is resolved.
		/// </summary>
		private IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> physicalChannelRefs = new List<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>();
		/// <summary>
		/// Backing list for Signals and managed slot 2. The slot order here must agree with the
		/// order of the registry entries in the static constructor.
		/// </summary>
		private IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal> signals = new List<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal>();
		#region constructors

		/// <summary>
		/// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
		/// overloads. The field initializers still run here, so the three lists start empty.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ForbiddenSignalPath()
		{ }

		/// <summary>
		/// Normal constructor for a path created under an owner element. It sets nothing itself, so
		/// all three lists begin empty.
		/// </summary>
		public ForbiddenSignalPath(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : base(owner)
		{
		}

		/// <summary>
		/// Called only from CreateElementForCopy. It forwards the source, cast to the base type,
		/// together with the new owner and the copy protocol to the base copy constructor, and
		/// copies no list here.
		/// </summary>
		protected ForbiddenSignalPath(ForbiddenSignalPath source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint) source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region properties
		/// <summary>
		/// Cached descriptor for Operations. It stays null until Operations is first read.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcOperationArguments> operationsDescriptor;
		/// <summary>
		/// On first access this builds a descriptor named "Operations" and keeps it for the life of
		/// the object. Its accessor reads the list through OpenAccessEnhancedGetoperations, so a
		/// managed object's field is loaded before use. Its factory lambda builds each new
		/// SwcToSwcOperationArguments with this path as owner; AddNew in ReadFromXml is called on
		/// this descriptor.
		/// </summary>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcOperationArguments> Operations
		{
			get
			{
				return this.operationsDescriptor ?? (this.operationsDescriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcOperationArguments, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments>("Operations", this, obj => OpenAccessEnhancedGetoperations((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath)obj), owner => new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath) owner), new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcOperationArguments, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments>.Checks(), true, null, 0, 255));
			}

		}

		/// <summary>
		/// Cached descriptor for PhysicalChannelRefs, created on first access. The field name is
		/// spelled as it stands and must keep that spelling wherever it is used.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IPhysicalChannel> physicalChannelRefsDesriptor;
		/// <summary>
		/// Builds a reference-list descriptor over physicalChannelRefs. Unlike the other two lists
		/// it has no factory lambda, because its entries are references that point to channels
		/// defined elsewhere. It passes 1 where Operations and Signals pass 0 in the next-to-last
		/// argument.
		/// </summary>
		[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
		public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IPhysicalChannel> PhysicalChannelRefs
		{
			get
			{
				return this.physicalChannelRefsDesriptor ?? (this.physicalChannelRefsDesriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IPhysicalChannel>("PhysicalChannelRefs", this, obj => OpenAccessEnhancedGetphysicalChannelRefs((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath)obj), new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IPhysicalChannel>.Checks(), true, null, 1, 255));
			}

		}

		/// <summary>
		/// Cached descriptor for Signals, created on first access and then reused.
		/// </summary>
		private global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcSignal> signalsDescriptor;
		/// <summary>
		/// Same pattern as Operations: the accessor goes through OpenAccessEnhancedGetsignals, and
		/// each new SwcToSwcSignal is constructed with this path as its owner.
		/// </summary>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcSignal> Signals
		{
			get
			{
				return this.signalsDescriptor ?? (this.signalsDescriptor = new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcSignal, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal>("Signals", this, obj => OpenAccessEnhancedGetsignals((global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath)obj), owner => new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath) owner), new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcSignal, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal>.Checks(), true, null, 0, 255));
			}

		}
		#endregion

		#region Create ForCopy
		/// <summary>
		/// Overrides the copy hook so that a copy keeps the derived type ForbiddenSignalPath rather
		/// than becoming a bare SignalPathConstraint.
		/// </summary>
		public override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath(this, newOwner, copyProtocol);
		}

		#endregion

		#region Serialization
		/// <summary>
		/// The base class first reads the inherited content. Then each of the three sections is
		/// optional, but it is recognised only in this order: OPERATIONS, PHYSICAL-CHANNEL-REFS,
		/// SIGNALS. Each list is cleared before its section is checked, so reading into an existing
		/// object replaces its contents, and a missing section leaves that list empty.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			this.Operations.Clear();
			// The section matches only in the namespace of the current node. A section that
			// appears out of order is not recognised here.
			if (reader.IsStartElement("OPERATIONS", reader.NamespaceURI))
			{
				// An empty element, with or without attributes, has no children and no end tag,
				// so it is only skipped.
				if (reader.IsEmptyElement == false)
				{
					// Read steps into the first child, and MoveToContent skips whitespace and
					// comments so the loop test sees an element or the closing tag.
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != global::System.Xml.XmlNodeType.EndElement)
					{
						// The child element's name is not checked. Each child element becomes one
						// new entry, created through the descriptor so it gets this path as owner,
						// and then reads its own content.
						torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject obj = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject) this.Operations.AddNew();
						obj.ReadFromXml(reader);
						// Moves the reader past the rest of the child just read, so the next loop
						// test starts at the following sibling or at the section's end tag.
						torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					// Leaves the OPERATIONS end tag, so the reader stands at the next section.
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// An empty OPERATIONS element adds nothing, and the reader just moves past it.
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Same scheme for references, except that one SkipOutToNext after the if serves both
			// the empty and the non-empty case.
			this.PhysicalChannelRefs.Clear();
			if (reader.IsStartElement("PHYSICAL-CHANNEL-REFS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement == false)
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != global::System.Xml.XmlNodeType.EndElement)
					{
						string tVAL1;
						string tVAL2;
						// ReadObjectReferenceContent returns the reference and fills two out
						// strings, which are stored with it. The loop ends only because this call
						// advances the reader past each child.
						this.PhysicalChannelRefs.Add(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out tVAL1, out tVAL2), tVAL1, tVAL2);
					}
				}
				torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}

			// Same scheme as OPERATIONS. It must stay last to match the order WriteToXml produces.
			this.Signals.Clear();
			if (reader.IsStartElement("SIGNALS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement == false)
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != global::System.Xml.XmlNodeType.EndElement)
					{
						torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject obj = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject) this.Signals.AddNew();
						obj.ReadFromXml(reader);
						torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}

		/// <summary>
		/// Writes the base content first, then the three sections in the same order ReadFromXml
		/// expects them. A section whose list is empty is left out entirely, which reads back as an
		/// empty list.
		/// </summary>
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			if (this.Operations.Count > 0)
			{
				// The loop writes each child's wrapper element, and obj.WriteToXml writes only the
				// child's content inside it.
				writer.WriteStartElement("OPERATIONS");
				foreach (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject obj in (global::System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcOperationArguments>) this.Operations)
				{
					writer.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS");
					obj.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Reads the raw reference list through the static getter, bypassing the descriptor, so
			// a managed object still loads the field first.
			if (OpenAccessEnhancedGetphysicalChannelRefs(this).Count > 0)
			{
				writer.WriteStartElement("PHYSICAL-CHANNEL-REFS");
				// A reference whose export path is null or empty is not written. If no reference
				// has a path, the PHYSICAL-CHANNEL-REFS element is still written, with no
				// children.
				foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference osr in OpenAccessEnhancedGetphysicalChannelRefs(this))
					if (String.IsNullOrEmpty(osr.ReferenceState.ExportInformation.Path) == false)
						torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, osr, "PHYSICAL-CHANNEL-REF");
				writer.WriteEndElement();
			}

			// Written as SWC-TO-SWC-SIGNAL children inside SIGNALS, mirroring how OPERATIONS is
			// written.
			if (this.Signals.Count > 0)
			{
				writer.WriteStartElement("SIGNALS");
				foreach (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject obj in (global::System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcSignal>) this.Signals)
				{
					writer.WriteStartElement("SWC-TO-SWC-SIGNAL");
					obj.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		#endregion


		/// <summary>
		/// Managed getter for slot 0. With a state manager attached and the field not yet loaded,
		/// it asks the manager for the value, passing the current list. Otherwise, including when
		/// no manager is attached, it returns the field directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments> OpenAccessEnhancedGetoperations(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// With, say, 5 inherited managed fields, operations is field number 5.
				int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, fieldNumber))
					return (IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments>)sm.GetObjectField(owner, fieldNumber, owner.operations);
			}
			return owner.operations;
		}

		/// <summary>
		/// Managed setter for slot 0. When a manager is attached, the manager receives both the old
		/// and the new list and performs the change; otherwise the field is assigned directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoperations(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath owner, global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.operations, value);
			else
				owner.operations = value;
		}

		/// <summary>
		/// Same pattern as OpenAccessEnhancedGetoperations, for slot 1.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetphysicalChannelRefs(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// With 5 inherited fields this gives field number 6.
				int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, fieldNumber))
					return (IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)sm.GetObjectField(owner, fieldNumber, owner.physicalChannelRefs);
			}
			return owner.physicalChannelRefs;
		}

		/// <summary>
		/// Setter for slot 1. It hands old and new values to the manager when one is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetphysicalChannelRefs(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath owner, global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.physicalChannelRefs, value);
			else
				owner.physicalChannelRefs = value;
		}

		/// <summary>
		/// Getter for slot 2, the last slot this class declares.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal> OpenAccessEnhancedGetsignals(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// With 5 inherited fields this gives field number 7.
				int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, fieldNumber))
					return (IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal>)sm.GetObjectField(owner, fieldNumber, owner.signals);
			}
			return owner.signals;
		}

		/// <summary>
		/// Setter for slot 2, following the same pattern.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsignals(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath owner, global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.signals, value);
			else
				owner.signals = value;
		}

		/// <summary>
		/// The state manager calls this to write a value into a field by its absolute number.
		/// Subtracting the inherited count maps this class's fields to cases 0 to 2. Any other
		/// result, including a negative one for an inherited field, is handed to the base. For
		/// example, with 5 inherited fields, number 6 gives case 1 and sets physicalChannelRefs,
		/// while number 3 gives -2 and goes to the base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				this.operations = (global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcOperationArguments>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 1:
				this.physicalChannelRefs = (global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 2:
				this.signals = (global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SwcToSwcSignal>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				break;
			}
		}

		/// <summary>
		/// Mirror of OpenAccessEnhancedReplaceField: it hands the current value of the numbered
		/// field to the state manager, using the same offsets and delegating unknown numbers to the
		/// base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.operations);
				break;
			case 1:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.physicalChannelRefs);
				break;
			case 2:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.signals);
				break;
			default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;
			}
		}

		/// <summary>
		/// Factory passed to RegisterType in the static constructor. It uses the protected
		/// parameterless constructor, so the new object has empty lists and no state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath();
		}

		/// <summary>
		/// Equals the number of persisted fields declared in this class, which is also the count
		/// added in OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 3;
		/// <summary>
		/// Number of managed fields in the base chain. It is the offset added to the local slots 0
		/// to 2.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Asks the base type for its managed field count before anything else, because every slot
		/// number in this class depends on it. The three registry entries are listed in slot order
		/// and look up the private fields by name through reflection, so renaming a field requires
		/// the matching string here to change as well. The base type is passed as the parent class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static ForbiddenSignalPath()
		{
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
			{
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath).GetField("operations", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Operations"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath).GetField("physicalChannelRefs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "PhysicalChannelRefs"),
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath).GetField("signals", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Signals")
			};
			Type realType = null;
			Type clazz = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.SignalPathConstraint);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ForbiddenSignalPath), realType, fieldInfos, clazz, OpenAccessEnhancedCreateInstance);
		}
		/// <summary>
		/// Lets a derived type place its own fields after these. With 5 inherited fields this
		/// returns 8.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Builds a fresh instance, attaches the given state manager and then resets its flags. The
		/// manager must be in place before the flags are replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath obj = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		/// <summary>
		/// Same construction as the overload that takes an id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath obj = new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}

		/// Creates a memberwise clone of this object.
		/// The result contains references to the same objects stored in fields.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath obj = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ForbiddenSignalPath)base.OpenAccessEnhancedMemberwiseClone();
			return obj;
		}
	}
}
