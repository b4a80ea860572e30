/*
 * Defines the persistent model element for an ECU mapping. It holds two lists of child mappings,
 * two object references and one optional variation point, and moves them to and from XML in a
 * fixed element order. Each public property hands out a lazily built descriptor whose lambdas
 * route reads and writes through static accessors. Those accessors consult the Telerik OpenAccess
 * state manager when one is attached and otherwise use the private fields directly. A static
 * constructor registers the five persistent fields with OpenAccess, numbering them after the slots
 * already taken by Identifiable.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping
{
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Xml;
	using global::System.Xml.Schema;
	
	
	/// <summary>
	/// Interface of an ECU mapping.
	/// </summary>
	[ContextIDAttribute(101, 500, 142)]
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public class ECUMapping : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IECUMapping, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, global::System.IComparable<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityId, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Cached descriptor for the communication controller list; it stays null until the
		/// CommControllerMappings getter first builds it.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<ICommunicationControllerMapping> commControllerMappingsDescriptor;

		/// <summary>
		/// Starts as an empty list so that an instance built outside persistence never has a null
		/// collection for the descriptor getter to return.
		/// </summary>
		private global::System.Collections.Generic.IList<CommunicationControllerMapping> commControllerMappings = new global::System.Collections.Generic.List<CommunicationControllerMapping>();

		/// <summary>
		/// Stays null until a reference is set; WriteToXml tests for null before writing
		/// ECU-INSTANCE-REF.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ecuInstanceRef;

		/// <summary>
		/// Cached on first use of EcuInstanceRef, like the other descriptor fields.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance> ecuInstanceRefDescriptor;

		/// <summary>
		/// Stays null until set; WriteToXml skips ECU-REF while it is null or its export path is
		/// empty.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ecuRef;

		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> ecuRefDescriptor;

		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPortMapping> hwPortMappingsDescriptor;

		/// <summary>
		/// Starts as an empty list for the same reason as commControllerMappings; persistent slot
		/// 3.
		/// </summary>
		private global::System.Collections.Generic.IList<HwPortMapping> hwPortMappings = new global::System.Collections.Generic.List<HwPortMapping>();

		/// <summary>
		/// Null means the element has no variation point; ReadFromXml and WriteToXml both branch on
		/// that.
		/// </summary>
		private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;

		/// <summary>
		/// Cached on first use of VariationPoint; unlike the list descriptors it is built with a
		/// setter and a factory.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;

		/// <summary>
		/// Number of persistent slots Identifiable already uses; it is added to every local slot
		/// number (0 to 4) to get the absolute field index. It is readonly, so only the static
		/// constructor assigns it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Number of persistent fields this class adds, five, which sizes the registration array in
		/// the static constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;


		/// <summary>
		/// Parameterless constructor for the persistence layer: OpenAccessEnhancedCreateInstance
		/// and both OpenAccessEnhancedNewInstance overloads build instances through it. The
		/// Obsolete attribute makes any other caller get a compiler warning.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected ECUMapping()
		{
		}
		
		/// <summary>
		/// Creates an instance with parameter 'owner'.
		/// </summary>
		public ECUMapping(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
				this(torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.DefaultName, null), owner)
		{
		}
		
		/// <summary>
		/// Base text handed to ElementNameHelper.CreateNewDefaultName when the owner-only
		/// constructor needs a name.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string defaultNameLocalVariable = "ECUMapping";
				return defaultNameLocalVariable;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of class 'ECUMapping' .
		/// </summary>
		public ECUMapping(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(name, owner)
		{
		}
		
		/// <summary>
		/// Clone constructor used internally for copying of elements inside the data model.
		/// </summary>
		protected ECUMapping(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// Descriptor for list-valued properties of type 'CommControllerMappings'.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<ICommunicationControllerMapping> CommControllerMappings
		{
			// The first call builds the descriptor and stores it, so later calls return the same
			// instance. The wrapped list is reached through
			// OpenAccessEnhancedGetcommControllerMappings, not through the field, so the
			// persistence state is consulted on every access.
			get
			{
				if ((this.commControllerMappingsDescriptor == null))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ICommunicationControllerMapping, CommunicationControllerMapping>.Checks commControllerMappingsDescriptorChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ICommunicationControllerMapping, CommunicationControllerMapping>.Checks();
					// The first lambda reads the backing list through the static accessor. The
					// second creates a new CommunicationControllerMapping owned by this element,
					// and it is the creation path this descriptor is given, for example for AddNew
					// in ReadFromXml. Both lambdas cast the owner argument back to ECUMapping.
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ICommunicationControllerMapping, CommunicationControllerMapping> commControllerMappingsDescriptorLocal = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ICommunicationControllerMapping, CommunicationControllerMapping>("CommControllerMappings", this, owner => torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.OpenAccessEnhancedGetcommControllerMappings(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner))), owner => new CommunicationControllerMapping(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner))), commControllerMappingsDescriptorChecks, true, null, 1, 255);
					// Caching here means the Checks object and the lambdas are built only once per
					// instance.
					this.commControllerMappingsDescriptor = commControllerMappingsDescriptorLocal;
				}
				return this.commControllerMappingsDescriptor;
			}
		}
		
		/// <summary>
		/// Descriptor for properties of type 'EcuInstanceRef'.
		/// </summary>
		[UncheckedGetterAttribute()]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance> EcuInstanceRef
		{
			// Built lazily like the list descriptors. The read and write lambdas go through
			// OpenAccessEnhancedGetecuInstanceRef and OpenAccessEnhancedSetecuInstanceRef, so a
			// value set through the descriptor also reaches the state manager when one is
			// attached.
			get
			{
				if ((this.ecuInstanceRefDescriptor == null))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance>.Checks ecuInstanceRefDescriptorChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance>.Checks();
					// The setter lambda passes the value to the static mutator. That mutator
					// writes the field directly only when no state manager is present; otherwise
					// it hands the change to the state manager.
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance> ecuInstanceRefDescriptorLocal = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance>("EcuInstanceRef", this, owner => torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.OpenAccessEnhancedGetecuInstanceRef(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner))), (owner, value) => torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.OpenAccessEnhancedSetecuInstanceRef(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner)), value), ecuInstanceRefDescriptorChecks, true, true);
					this.ecuInstanceRefDescriptor = ecuInstanceRefDescriptorLocal;
				}
				return this.ecuInstanceRefDescriptor;
			}
		}
		
		/// <summary>
		/// Descriptor for properties of type 'EcuRef'.
		/// </summary>
		[UncheckedGetterAttribute()]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> EcuRef
		{
			// Same lazy pattern as EcuInstanceRef, but it reads and writes slot 2 (ecuRef) and is
			// typed to IHwElement.
			get
			{
				if ((this.ecuRefDescriptor == null))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement>.Checks ecuRefDescriptorChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement>.Checks();
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> ecuRefDescriptorLocal = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement>("EcuRef", this, owner => torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.OpenAccessEnhancedGetecuRef(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner))), (owner, value) => torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.OpenAccessEnhancedSetecuRef(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner)), value), ecuRefDescriptorChecks, true, true);
					this.ecuRefDescriptor = ecuRefDescriptorLocal;
				}
				return this.ecuRefDescriptor;
			}
		}
		
		/// <summary>
		/// Descriptor for list-valued properties of type 'HwPortMappings'.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPortMapping> HwPortMappings
		{
			// Same lazy pattern as CommControllerMappings, applied to slot 3. New entries are
			// HwPortMapping instances owned by this element.
			get
			{
				if ((this.hwPortMappingsDescriptor == null))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPortMapping, HwPortMapping>.Checks hwPortMappingsDescriptorChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPortMapping, HwPortMapping>.Checks();
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPortMapping, HwPortMapping> hwPortMappingsDescriptorLocal = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IHwPortMapping, HwPortMapping>("HwPortMappings", this, owner => torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.OpenAccessEnhancedGethwPortMappings(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner))), owner => new HwPortMapping(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner))), hwPortMappingsDescriptorChecks, true, null, 1, 255);
					this.hwPortMappingsDescriptor = hwPortMappingsDescriptorLocal;
				}
				return this.hwPortMappingsDescriptor;
			}
		}
		
		/// <summary>
		/// Descriptor for properties of type 'VariationPoint'.
		/// </summary>
		[UncheckedGetterAttribute()]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			// Single-valued descriptor that can also create its value. ReadFromXml uses that
			// through SetNew when no variation point exists yet.
			get
			{
				if ((this.variationPointDescriptor == null))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks variationPointDescriptorChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
					// Takes three lambdas: a getter and a setter through the slot-4 accessors, and
					// a factory that builds a VariationPoint owned by this ECUMapping.
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptorLocal = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, owner => torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.OpenAccessEnhancedGetvariationPoint(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner))), (owner, value) => torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping.OpenAccessEnhancedSetvariationPoint(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner)), value), owner => new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(owner))), variationPointDescriptorChecks, true, false);
					this.variationPointDescriptor = variationPointDescriptorLocal;
				}
				return this.variationPointDescriptor;
			}
		}
		
		/// <summary>
		/// Creates a new element based on this instance for copying to the 'newOwner' element inside the
		/// data model.
		/// </summary>
		public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Routes copying through the protected clone constructor, which hands source, new
			// owner and copy protocol to the base class.
			return new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping(this, newOwner, copyProtocol);
		}
		
		/// <summary>
		/// Read the XML content of this element's FIBEX element type 'ECU-MAPPING' from the incoming XmlReader.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base content is read first, so the reader is expected to sit on the first ECU
			// mapping child afterwards. WriteToXml writes the base first for the same reason.
			base.ReadFromXml(reader, header);
			// The list is cleared before reading, so reading into an existing element replaces its
			// entries instead of adding to them. An XML input without this wrapper leaves the list
			// empty.
			this.CommControllerMappings.Clear();
			// IsStartElement only looks at the current node. The children therefore must come in
			// the order checked here, the same order WriteToXml produces. An element that appears
			// out of place is not matched by these checks.
			if (reader.IsStartElement("COMM-CONTROLLER-MAPPINGS", reader.NamespaceURI))
			{
				// A self-closing element has no children and no end tag.
				// Calling Read and looping here would wrongly treat the next sibling as a list
				// entry, so the element is skipped instead.
				if (reader.IsEmptyElement)
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Read steps inside the wrapper and MoveToContent skips whitespace and
					// comments, so the loop starts on the first child element or on the wrapper's
					// end tag.
					reader.Read();
					reader.MoveToContent();
					// The loop ends when the reader reaches the wrapper's end tag. Each iteration
					// must therefore move the reader forward, or the same child would be read
					// again and again.
					while ((reader.NodeType != global::System.Xml.XmlNodeType.EndElement))
					{
						// AddNew appends a new entry before its content is read. The result is
						// cast to ARObject to reach the one-argument ReadFromXml, and a created
						// item of another type would throw InvalidCastException here.
						torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject commControllerMappingsElement = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.CommControllerMappings.AddNew()));
						commControllerMappingsElement.ReadFromXml(reader);
						// Moves the reader past the child just read, so the next loop test sees
						// either the next entry or the wrapper's end tag.
						torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					// Leaves the wrapper's end tag, so the reader sits on the next property
					// element for the checks below.
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Clearing first means a missing ECU-INSTANCE-REF leaves the reference empty instead
			// of keeping an earlier value.
			this.EcuInstanceRef.Clear();
			if (reader.IsStartElement("ECU-INSTANCE-REF", reader.NamespaceURI))
			{
				string path;
				string id;
				// ReadObjectReferenceContent returns the reference content and passes out the path
				// and id found in the element. All three are stored together through the
				// descriptor's Set.
				this.EcuInstanceRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id), path, id);
			}
			// Same clear-then-read pattern as ECU-INSTANCE-REF, applied to the ECU-REF element.
			this.EcuRef.Clear();
			if (reader.IsStartElement("ECU-REF", reader.NamespaceURI))
			{
				string path;
				string id;
				this.EcuRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id), path, id);
			}
			// Same handling as COMM-CONTROLLER-MAPPINGS. An empty HW-PORT-MAPPINGS element is
			// skipped without reading entries.
			this.HwPortMappings.Clear();
			if (reader.IsStartElement("HW-PORT-MAPPINGS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement)
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					// Same loop as for COMM-CONTROLLER-MAPPINGS. Entries are created through the
					// HwPortMappings descriptor, so each one is a HwPortMapping owned by this
					// element.
					while ((reader.NodeType != global::System.Xml.XmlNodeType.EndElement))
					{
						torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject hwPortMappingsElement = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.HwPortMappings.AddNew()));
						hwPortMappingsElement.ReadFromXml(reader);
						torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Unlike the lists and references, the variation point is not cleared first. An
			// existing object is kept and read into.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// The existing variation point is reused when present, so its identity survives a
				// re-read.
				torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject variationPointElement = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.VariationPoint.Value));
				if ((variationPointElement == null))
				{
					// SetNew creates the variation point through the descriptor's factory lambda
					// and stores it. That gives the read below an object to fill.
					variationPointElement = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.VariationPoint.SetNew()));
				}
				variationPointElement.ReadFromXml(reader);
				// Leaves the VARIATION-POINT element, which is the last child this class reads.
				torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// With no VARIATION-POINT element, an existing value is removed. Clear is called
				// only when a value exists.
				if ((this.VariationPoint.Value != null))
				{
					this.VariationPoint.Clear();
				}
			}
		}
		
		/// <summary>
		/// Writes the XML representation of this element to the incoming XmlWriter.
		/// </summary>
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			// The base content goes out first, matching the order ReadFromXml expects.
			base.WriteToXml(writer);
			// The wrapper is written only for a non-empty list. An empty list leaves no element,
			// and ReadFromXml then keeps the cleared, empty list, so reading the output back gives
			// the same result.
			if ((this.CommControllerMappings.Count > 0))
			{
				writer.WriteStartElement("COMM-CONTROLLER-MAPPINGS");
				// The foreach casts each entry to CommunicationControllerMapping, so any other
				// implementation of the interface in the list would throw InvalidCastException.
				foreach (CommunicationControllerMapping listElement in this.CommControllerMappings)
				{
					// Each entry gets its own COMMUNICATION-CONTROLLER-MAPPING start and end tag.
					// The entry's WriteToXml writes only the content in between, which matches
					// ReadFromXml calling the child's reader on that element.
					writer.WriteStartElement("COMMUNICATION-CONTROLLER-MAPPING");
					listElement.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// The static accessor is used instead of the descriptor, so the value comes from the
			// state manager when one is attached.
			if ((ECUMapping.OpenAccessEnhancedGetecuInstanceRef(this) != null))
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = ECUMapping.OpenAccessEnhancedGetecuInstanceRef(this).ReferenceState;
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ARPathExportInformation referencedElementInfo = referenceState.ExportInformation;
				// A reference whose export path is null or empty is left out of the output, even
				// though the reference object exists.
				if ((!(string.IsNullOrEmpty(referencedElementInfo.Path))))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, ECUMapping.OpenAccessEnhancedGetecuInstanceRef(this), "ECU-INSTANCE-REF");
				}
			}
			// Same rule as for ECU-INSTANCE-REF: the reference must be non-null and have a
			// non-empty export path. The chain here is read inline rather than through locals.
			if ((ECUMapping.OpenAccessEnhancedGetecuRef(this) != null))
			{
				if ((!(string.IsNullOrEmpty(ECUMapping.OpenAccessEnhancedGetecuRef(this).ReferenceState.ExportInformation.Path))))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, ECUMapping.OpenAccessEnhancedGetecuRef(this), "ECU-REF");
				}
			}
			// Same rule as COMM-CONTROLLER-MAPPINGS: an empty list writes no wrapper, and each
			// entry gets a HW-PORT-MAPPING element.
			if ((this.HwPortMappings.Count > 0))
			{
				writer.WriteStartElement("HW-PORT-MAPPINGS");
				foreach (HwPortMapping listElement in this.HwPortMappings)
				{
					writer.WriteStartElement("HW-PORT-MAPPING");
					listElement.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// The variation point is written only when set. It is cast to ARObject to reach
			// WriteToXml, and it comes last, matching the read order.
			if ((ECUMapping.OpenAccessEnhancedGetvariationPoint(this) != null))
			{
				writer.WriteStartElement("VARIATION-POINT");
				((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(ECUMapping.OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Strongly typed accessor for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<CommunicationControllerMapping> OpenAccessEnhancedGetcommControllerMappings(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner)
		{
			// Without a state manager the instance is not under persistence control, and the field
			// is returned as it stands.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Converts local slot 0 into the absolute field number. For example, with 12
				// inherited managed fields this list is field 12.
				int fieldIndex = (0 + ECUMapping.OpenAccessEnhancedInheritedFieldCount);
				// Only a field the state manager reports as not loaded is fetched through
				// GetObjectField, which also receives the current field value. A loaded field is
				// read directly below.
				if ((stateManager.IsLoaded(owner, fieldIndex) == false))
				{
					return ((global::System.Collections.Generic.IList<CommunicationControllerMapping>)(stateManager.GetObjectField(owner, fieldIndex, owner.commControllerMappings)));
				}
			}
			// Reached either with no state manager or with the field already loaded.
			return owner.commControllerMappings;
		}
		
		/// <summary>
		/// Strongly typed mutator for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcommControllerMappings(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner, global::System.Collections.Generic.IList<CommunicationControllerMapping> value)
		{
			// With a state manager attached, the new value goes to SetObjectField together with
			// the old one, and the field is not assigned here. Otherwise the field is assigned
			// directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (0 + ECUMapping.OpenAccessEnhancedInheritedFieldCount), owner.commControllerMappings, value);
			}
			else
			{
				owner.commControllerMappings = value;
			}
		}
		
		/// <summary>
		/// Strongly typed accessor for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetecuInstanceRef(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Slot 1. With 12 inherited managed fields, for example, ecuInstanceRef is
				// absolute field 13.
				int fieldIndex = (1 + ECUMapping.OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, fieldIndex) == false))
				{
					return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldIndex, owner.ecuInstanceRef)));
				}
			}
			return owner.ecuInstanceRef;
		}
		
		/// <summary>
		/// Strongly typed mutator for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetecuInstanceRef(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			// The same slot number (1 + inherited count) must be used here and in the getter, the
			// switch statements and fieldInfos[1], or reads and writes would hit different fields.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (1 + ECUMapping.OpenAccessEnhancedInheritedFieldCount), owner.ecuInstanceRef, value);
			}
			else
			{
				owner.ecuInstanceRef = value;
			}
		}
		
		/// <summary>
		/// Strongly typed accessor for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetecuRef(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Slot 2. With 12 inherited managed fields, for example, ecuRef is absolute field
				// 14.
				int fieldIndex = (2 + ECUMapping.OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, fieldIndex) == false))
				{
					return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldIndex, owner.ecuRef)));
				}
			}
			return owner.ecuRef;
		}
		
		/// <summary>
		/// Strongly typed mutator for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetecuRef(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Passes the old value and the new value under the same absolute index the getter
				// uses.
				stateManager.SetObjectField(owner, (2 + ECUMapping.OpenAccessEnhancedInheritedFieldCount), owner.ecuRef, value);
			}
			else
			{
				owner.ecuRef = value;
			}
		}
		
		/// <summary>
		/// Strongly typed accessor for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<HwPortMapping> OpenAccessEnhancedGethwPortMappings(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Slot 3. With 12 inherited managed fields, for example, the hardware port list is
				// absolute field 15.
				int fieldIndex = (3 + ECUMapping.OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, fieldIndex) == false))
				{
					return ((global::System.Collections.Generic.IList<HwPortMapping>)(stateManager.GetObjectField(owner, fieldIndex, owner.hwPortMappings)));
				}
			}
			return owner.hwPortMappings;
		}
		
		/// <summary>
		/// Strongly typed mutator for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethwPortMappings(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner, global::System.Collections.Generic.IList<HwPortMapping> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Same routing as the other setters: through the state manager when attached,
				// otherwise straight to the field.
				stateManager.SetObjectField(owner, (3 + ECUMapping.OpenAccessEnhancedInheritedFieldCount), owner.hwPortMappings, value);
			}
			else
			{
				owner.hwPortMappings = value;
			}
		}
		
		/// <summary>
		/// Strongly typed accessor for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Slot 4, the last of the five slots. With 12 inherited managed fields, for
				// example, it is absolute field 16.
				int fieldIndex = (4 + ECUMapping.OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, fieldIndex) == false))
				{
					return ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(stateManager.GetObjectField(owner, fieldIndex, owner.variationPoint)));
				}
			}
			return owner.variationPoint;
		}
		
		/// <summary>
		/// Strongly typed mutator for OpenAccess enhanced properties. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Same routing as the other setters: through the state manager when attached,
				// otherwise straight to the field.
				stateManager.SetObjectField(owner, (4 + ECUMapping.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
			}
			else
			{
				owner.variationPoint = value;
			}
		}
		
		/// <summary>
		/// Replaces the value of a field with the instance provided by the StateManager. This method should
		/// be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The absolute field number is turned back into a local slot. For example, with 12
			// inherited fields, field 15 gives 3 and updates hwPortMappings. Field 5 gives -7 and
			// falls to the base class.
			switch ((fieldNumber - ECUMapping.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					// The value returned by ReplacingObjectField is cast to the field's type and
					// assigned straight to the field, without going through the setter.
					this.commControllerMappings = ((global::System.Collections.Generic.IList<CommunicationControllerMapping>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 1:
					this.ecuInstanceRef = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 2:
					this.ecuRef = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 3:
					this.hwPortMappings = ((global::System.Collections.Generic.IList<HwPortMapping>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 4:
					this.variationPoint = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				// Any number outside 0 to 4 belongs to an inherited slot, so it is passed on to
				// Identifiable's handling.
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Provides the StateManager with the value of a field. This method should be considered internal.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirrors OpenAccessEnhancedReplaceField: same offset and same slot order. Here each
			// field's current value is handed to the state manager instead of being replaced.
			switch ((fieldNumber - ECUMapping.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.commControllerMappings);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecuInstanceRef);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecuRef);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwPortMappings);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				// Numbers outside this class's five slots are passed to the base implementation.
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Factory registered with PersistentClassesRegistry. It creates a bare instance through
		/// the parameterless constructor, with no name or owner.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping();
		}
		
		/// <summary>
		/// Runs once, before the type is first used. It fixes the slot count and the inherited
		/// offset, then registers the five private fields with OpenAccess under their property
		/// names.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static ECUMapping()
		{
			ECUMapping.OpenAccessEnhancedSlotCount = 5;
			// The offset is taken from Identifiable's managed field count. In the same way,
			// OpenAccessEnhancedGetManagedFieldCount below reports this class's total for use by
			// other code.
			ECUMapping.OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[ECUMapping.OpenAccessEnhancedSlotCount];
			// The field is looked up by its exact private name through reflection. Renaming the
			// field without changing this string makes GetField return null. The array position
			// must match the slot number the accessors use.
			fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping).GetField("commControllerMappings", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "CommControllerMappings");
			fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping).GetField("ecuInstanceRef", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "EcuInstanceRef");
			fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping).GetField("ecuRef", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "EcuRef");
			fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping).GetField("hwPortMappings", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "HwPortMappings");
			fieldInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping).GetField("variationPoint", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "VariationPoint");
			// Identifiable is registered as the persistent superclass, which matches the class
			// whose field count gives the offset above.
			global::System.Type superClass = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			global::System.Type ownClass = null;
			// Registers the field table, the superclass and the factory delegate for ECUMapping,
			// so OpenAccess can create and fill instances of this type.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping), ownClass, fieldInfos, superClass, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ECUMapping.OpenAccessEnhancedCreateInstance));
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Five local slots plus the inherited count. With 12 inherited fields, for example,
			// this returns 17.
			return (5 + ECUMapping.OpenAccessEnhancedInheritedFieldCount);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// The id argument is not used here. The new instance is built through the
			// parameterless constructor, then given the state manager and fresh flags before it is
			// returned.
			torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping obj = new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same steps as the overload above, without an object id.
			torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping obj = new torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// This class adds nothing to the base clone, which drops the descriptors cached in
			// fields, so that the copy builds its own on first access.
			torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping copy = ((torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.ECUMapping)(base.OpenAccessEnhancedMemberwiseClone()));
			return copy;
		}
	}
}
