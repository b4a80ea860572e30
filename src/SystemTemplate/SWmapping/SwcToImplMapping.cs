/*
 * Holds, persists and serializes an element made of one object reference to a software component
 * implementation, a list of component-in-system instance references and an optional variation
 * point. The three private fields hold all of this state. The public descriptors are built once
 * per object and cached, and they route every read and write through static accessors that consult
 * the OpenAccess state manager when one is attached. ReadFromXml and WriteToXml move these fields
 * to and from XML in a fixed element order, after the base Identifiable part. The static
 * constructor registers the three fields at slot indices that follow the base class's managed
 * fields.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
	using global::System;
	using global::System.Xml;
	using global::System.Reflection;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation;
	#region ARClasses
	/////////////////////////////////////////////////////////////////
	// <summary>
	// Entity that represents AUTOSAR R4.0.3 object SwcToImplMapping
	// </summary>
	[ContextID(101,500,161)]
	[Persistent()]
	public class SwcToImplMapping : Identifiable, ISwcToImplMapping
	{
		/// <summary>
		/// Local slot 0. It is read and written through the OpenAccessEnhanced get and set
		/// accessors rather than directly.
		/// </summary>
		private ObjectReference componentImplementationRef;
		/// <summary>
		/// Cached descriptor, built on the first read of ComponentImplementationRef.
		/// </summary>
		private IORPropertyDescriptor<ISwcImplementation> componentImplementationRefDescriptor;
		/// <summary>
		/// Local slot 1. It starts as an empty list, so an object with no state manager can add
		/// items at once.
		/// </summary>
		private IList<ComponentInSystemInstanceRef> componentIrefs = new List<ComponentInSystemInstanceRef>();
		private ICreateableListDescriptor<IComponentInSystemInstanceRef> componentIrefsDescriptor;
		/// <summary>
		/// Local slot 2. It is null when no variation point is present.
		/// </summary>
		private VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
		/// <summary>
		/// Number of managed fields in Identifiable, set once in the static constructor. It is
		/// added to the local slot (0 to 2) to form the field number the state manager uses.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Number of fields this class adds, set to 3 in the static constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		////////////////////////////////////////////////////////////////////
		// <summary>
		// Constructor that must be available for PersistentCapable
		// classes and must therefore be declared as 'protected'.
		// </summary>
		[Obsolete("Only ORM purposes")]
		protected SwcToImplMapping() { }
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// AUTOSAR schema constructor.
		// Creates a instance of 'SwcToImplMapping'.
		// </summary>
		public SwcToImplMapping(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{ }
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// Provides the default element name.
		// </summary>
		private static string DefaultName
		{ get { string name = "SwcToImplMapping"; return name; } }
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// Constructor accepting an element name.
		// </summary>
		public SwcToImplMapping(string name, BaseElement owner) : base(name, owner) { }
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// Copy constructor.
		// </summary>
		protected SwcToImplMapping(SwcToImplMapping source,
			IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol) { }
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// AUTOSAR schema ORPropertyCreator for 'ComponentImplementationRef'.
		// </summary>
		[UncheckedGetter()]
		public IORPropertyDescriptor<ISwcImplementation>
			ComponentImplementationRef
		{
			get
			{
				// Built lazily and kept for the object's lifetime, so later calls return the same
				// descriptor.
				if (componentImplementationRefDescriptor == null)
				{
					ORPropertyDescriptor<ISwcImplementation>.Checks checks = new ORPropertyDescriptor<ISwcImplementation>.Checks();
 
					// The getter and setter lambdas cast the owner back and go through the static
					// accessors, so value access passes through the state manager when the object
					// is persistent.
					var desc = new ORPropertyDescriptor<ISwcImplementation>("ComponentImplementationRef", this, owner => OpenAccessEnhancedGetcomponentImplementationRef((SwcToImplMapping)owner), (owner, value) => OpenAccessEnhancedSetcomponentImplementationRef((SwcToImplMapping)owner, value), checks, true, true);
					componentImplementationRefDescriptor = desc;
				}
				return componentImplementationRefDescriptor;
			}
		}
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// AUTOSAR schema ListCreator for 'ComponentIrefs'.
		// </summary>
		public ICreateableListDescriptor<IComponentInSystemInstanceRef>
			ComponentIrefs
		{
			get
			{
				if (componentIrefsDescriptor == null)
				{
					CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks checks = new CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>.Checks();
 
					// New items are created with this object as owner by the factory lambda. Only
					// a getter is supplied, so the list is changed in place and never replaced
					// through the descriptor.
					var desc = new CreateableListDescriptor<IComponentInSystemInstanceRef, ComponentInSystemInstanceRef>("ComponentIrefs", this, owner => OpenAccessEnhancedGetcomponentIrefs((SwcToImplMapping)owner), owner => new ComponentInSystemInstanceRef(owner), checks, true
										, null, 1, 255);
					componentIrefsDescriptor = desc;
				}
				return componentIrefsDescriptor;
			}
		}
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// AUTOSAR schema ObjectCreator for 'VariationPoint'.
		// </summary>
		[UncheckedGetter()]
		public ICreateablePropertyDescriptor<IVariationPoint>
			VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
 
					// Works like ComponentImplementationRef, but also has a factory, so SetNew can
					// create a VariationPoint owned by this object.
					var desc = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((SwcToImplMapping)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((SwcToImplMapping)owner, value), owner => new VariationPoint(owner), checks, true
										, false);
					variationPointDescriptor = desc;
				}
				return variationPointDescriptor;
			}
		}
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// Returns an element clone and must e.g. be implemented as follows:
		//   return new AUTOSARTime(this, newOwner, copyProtocol);
		// In order to make the 'Application Framework' copy functionality work correctly
		// the copy constructor must initialize all fields that are a 'copy by value'.
		// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		{
			// The clone receives the source, new owner and copy protocol, all of which are handed
			// to the base copy constructor.
			return new SwcToImplMapping(this, newOwner, copyProtocol);
		}
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// AUTOSAR schema XmlReader.
		// </summary>
		public override void ReadFromXml(XmlReader reader,
			IdentifiableHeader header)
		{
			// Holds the element created by AddNew or SetNew until its own ReadFromXml is called on
			// it.
			object value;
 
			/////////////////////////////////////////////////////////////
			base.ReadFromXml(reader, header);
			//
			// read entity: ComponentImplementationRef
			//-------------------------------------------------------------
			ComponentImplementationRef.Clear();
			// IsStartElement only tests the current element, so children must arrive in the order
			// reference, instance refs, variation point, and an element out of order is not
			// matched here. Because the reference was cleared first, a missing element leaves it
			// empty.
			if(reader.IsStartElement("COMPONENT-IMPLEMENTATION-REF", reader.NamespaceURI))
			{
				string destination, basePath;
				// ReadObjectReferenceContent returns the reference content plus its destination
				// and base path, and all three are stored together through the descriptor.
				ComponentImplementationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out destination, out basePath), destination, basePath);
			}
 
			/////////////////////////////////////////////////////////////
			// read entity: ComponentIrefs
			//-------------------------------------------------------------
			ComponentIrefs.Clear();
			// The list was cleared just above, so a missing container yields an empty list instead
			// of the old items.
			if(reader.IsStartElement("COMPONENT-IREFS", reader.NamespaceURI))
			{
				// An empty container has no end element to consume. It is
				// skipped as a whole, and the list stays empty.
				if(reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Steps past the container's start tag to its first child, skipping
					// whitespace.
					reader.Read(); reader.MoveToContent();
					// Runs once per child element, so three COMPONENT-IREF children give three
					// items. The loop stops at the container's end tag.
					while(reader.NodeType != XmlNodeType.EndElement)
					{
						// AddNew appends a new item owned by this object, and that item then reads
						// its own content.
						value = ComponentIrefs.AddNew();
						((ARObject)value).ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}
					// Runs after the loop stops at the container's end tag, to move on to the
					// element that follows the container.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
 
			/////////////////////////////////////////////////////////////
			// read entity: VariationPoint
			//-------------------------------------------------------------
			if(reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// An existing variation point is reused and overwritten rather than replaced,
				// unlike the two fields above, which are cleared up front.
				value = VariationPoint.Value;
				if(value == null)
				{
					// SetNew creates a VariationPoint owned by this object through the
					// descriptor's factory and stores it.
					value = VariationPoint.SetNew();
				}
				((ARObject)value).ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// With no VARIATION-POINT element, any earlier value is removed so the object
				// matches the XML.
				if(VariationPoint.Value != null)
				{
					VariationPoint.Clear();
				}
			}
		}
 
		////////////////////////////////////////////////////////////////////
		// <summary>
		// AUTOSAR schema XmlWriter.
		// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			/////////////////////////////////////////////////////////////
			base.WriteToXml(writer);
 
			/////////////////////////////////////////////////////////////
			// write out: ComponentImplementationRef
			//-------------------------------------------------------------
			if(OpenAccessEnhancedGetcomponentImplementationRef(this) != null)
			{
				// The reference is written only if its export path is non-empty, so a reference
				// with an empty path produces no element.
				if(string.IsNullOrEmpty(OpenAccessEnhancedGetcomponentImplementationRef(this).ReferenceState.ExportInformation.Path) == false)
				{
					XmlReaderHelper.WriteObjectReference(writer,
						OpenAccessEnhancedGetcomponentImplementationRef(this), "COMPONENT-IMPLEMENTATION-REF");
				}
			}
 
			/////////////////////////////////////////////////////////////
			// write out: ComponentIrefs
			//-------------------------------------------------------------
			if(ComponentIrefs.Count > 0)
			{
				// The container is emitted only when the list has items, so an empty list writes
				// nothing, and ReadFromXml reads that back as an empty list.
				writer.WriteStartElement("COMPONENT-IREFS");
				foreach(ComponentInSystemInstanceRef tempValue in ComponentIrefs)
				{
					// Each item writes only its content, so the COMPONENT-IREF wrapper is added
					// here. ReadFromXml then reads one item per child of the container.
					writer.WriteStartElement("COMPONENT-IREF");
					tempValue.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
 
			/////////////////////////////////////////////////////////////
			// write out: VariationPoint
			//-------------------------------------------------------------
			if(OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				// Uses the same pattern: the wrapper element is written here and the variation
				// point fills in its content.
				writer.WriteStartElement("VARIATION-POINT");
				OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
 
		}
		#region WrapperBoilerplateCode
		/// <summary>
		/// Without a state manager, the field is returned as is. With one, a field not yet loaded
		/// is fetched through GetObjectField at field number 0 plus the inherited count (for
		/// example 10 if Identifiable manages 10 fields), and a loaded field is read straight from
		/// the object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetcomponentImplementationRef(SwcToImplMapping owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (ObjectReference)stateManager.GetObjectField(owner, index, owner.componentImplementationRef);
			}
			return (owner.componentImplementationRef);
		}
		/// <summary>
		/// With a state manager, the change goes through SetObjectField with the old and new
		/// values, at the same field number the getter uses. Otherwise the field is assigned
		/// directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcomponentImplementationRef(SwcToImplMapping owner, ObjectReference value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.componentImplementationRef, value);
			else
				owner.componentImplementationRef = value;
		}
		/// <summary>
		/// Uses the same pattern as the reference getter, at local slot 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<ComponentInSystemInstanceRef> OpenAccessEnhancedGetcomponentIrefs(SwcToImplMapping owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (IList<ComponentInSystemInstanceRef>)stateManager.GetObjectField(owner, index, owner.componentIrefs);
			}
			return (owner.componentIrefs);
		}
		/// <summary>
		/// Uses the same pattern as the reference setter, at local slot 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcomponentIrefs(SwcToImplMapping owner, IList<ComponentInSystemInstanceRef> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.componentIrefs, value);
			else
				owner.componentIrefs = value;
		}
		/// <summary>
		/// Uses the same pattern as the reference getter, at local slot 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static VariationPoint OpenAccessEnhancedGetvariationPoint(SwcToImplMapping owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (VariationPoint)stateManager.GetObjectField(owner, index, owner.variationPoint);
			}
			return (owner.variationPoint);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(SwcToImplMapping owner, VariationPoint value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
			else
				owner.variationPoint = value;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the global field number into the local slot.
			// For example, with 10 inherited fields, field 11 maps to case 1, and numbers outside
			// 0 to 2 go to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case (0):
					// Takes the value the state manager supplies for this field and writes it
					// straight to the field, without the setter accessor.
					this.componentImplementationRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case (1):
					this.componentIrefs = (IList<ComponentInSystemInstanceRef>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case (2):
					this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Works in the reverse direction of ReplaceField, handing the current value of the
			// selected field to the state manager with the same slot mapping.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case (0):
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.componentImplementationRef);
					break;
				case (1):
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.componentIrefs);
					break;
				case (2):
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory passed to the registry. It uses the parameterless constructor, so no name or
			// owner is set.
			return new SwcToImplMapping();
		}
		/// <summary>
		/// Runs once before the type is first used, so both counts are set before any accessor adds
		/// OpenAccessEnhancedInheritedFieldCount.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static SwcToImplMapping()
		{
			// registering the persistent class, its persistent fields and their relations is the initialization  of the class
			OpenAccessEnhancedSlotCount = 3;
			// get the field count of the Identifiable base class
			OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			// The array order defines the slots: componentImplementationRef is 0, componentIrefs
			// is 1 and variationPoint is 2, which must match the constants in the accessors and
			// the switch cases. Fields are found by name through reflection, so a renamed field
			// needs its string updated too.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFieldsInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
			{
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToImplMapping).GetField("componentImplementationRef", BindingFlags.NonPublic | BindingFlags.Instance),
					false,
					 false, false,"ComponentImplementationRef"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToImplMapping).GetField("componentIrefs", BindingFlags.NonPublic | BindingFlags.Instance),
					false,
					 false, false,"ComponentIrefs"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcToImplMapping).GetField("variationPoint", BindingFlags.NonPublic | BindingFlags.Instance),
					false,
					 false, false,"VariationPoint"),
			};
			// Registers the type with Identifiable as its persistent base and the factory above
			// for creating instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
				typeof(SwcToImplMapping), null,
				persistentFieldsInfos, typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		/// <summary>
		/// Returns the total managed count for this class; for example, 10 inherited plus 3 gives
		/// 13, the offset a derived class would start its own slots from.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Creates an empty instance, attaches the given state manager and then resets its
			// flags.
			SwcToImplMapping instance = new SwcToImplMapping();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Follows the same steps as the overload that takes an object id.
			SwcToImplMapping instance = new SwcToImplMapping();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The base clone is cast to this type, and no field of this class is touched
			// afterward.
			SwcToImplMapping instance = (SwcToImplMapping)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}
		#endregion
	}
	#endregion
}
