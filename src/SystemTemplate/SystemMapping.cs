/*
 * Holds the mapping content of a system as nine persistent members: eight lists (data mappings,
 * ECU resource mappings, mapping constraints, PNC mappings, resource estimations, signal path
 * constraints, implementation mappings and ECU mappings) and one optional variation point. Callers
 * reach each member through a descriptor that is built on first access, and whose getter goes
 * through the static OpenAccessEnhancedGet accessors so that Telerik OpenAccess can load the field
 * before it is used. ReadFromXml and WriteToXml walk the same nine sections in the same fixed
 * order. Three of those sections are merged by short name, and the others are cleared and rebuilt.
 * The static constructor registers the nine fields with the OpenAccess runtime, and the replace
 * and provide overrides move field values between the instance and its state manager by field
 * number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
	/// <summary>
	/// This element is used to provide several element classes for defining the mapping 
	/// aspects that can occur in a System - network configuration, software mappings etc.  
	/// </summary>
	[PersistentAttribute()]
	[ContextID(101, 500, 119)]
	public partial class SystemMapping : Identifiable, ISystemMapping
	{
		#region Fields

		/// <summary>
		/// Descriptor caches, one per member. Each is created the first time its property is read
		/// and then kept, so later reads of the same property return the same descriptor object.
		/// </summary>
		private DataMappingsDescriptor dataMappingsDescriptor;
		private ICreateableListDescriptor<IECUMapping> ecuResourceMappingsDescriptor;
		private MappingConstraintsDescriptor mappingConstraintsDescriptor;
		private ICreateableListDescriptor<IPncMapping> pncMappingsDescriptor;
		private ICreateableListDescriptor<IEcuResourceEstimation> resourceEstimationsDescriptor;
		private SignalPathConstraintsDescriptor signalPathConstraintsDescriptor;
		private ICreateableListDescriptor<ISwcToImplMapping> swImplMappingsDescriptor;
		private ICreateableListDescriptor<ISwcToEcuMapping> swMappingsDescriptor;
		/// <summary>
		/// Backing field of the optional variation point, where null means none is set. Unlike the
		/// lists it does not start with a value. Read and write it through
		/// OpenAccessEnhancedGetvariationPoint and OpenAccessEnhancedSetvariationPoint, so that a
		/// state manager, when attached, sees the access.
		/// </summary>
		private VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

		/// <summary>
		/// Offset of this class's first persistent field, which is the managed field count
		/// Identifiable reports, taken in the static constructor. Slot k of this class has the
		/// absolute field number OpenAccessEnhancedInheritedFieldCount + k.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Number of persistent fields this class adds, set to 9 in the static constructor: slots 0
		/// to 7 are the eight lists and slot 8 is the variation point.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// The backing lists start empty, so an instance with no state manager attached still has
		/// usable collections. Their slot order (dataMappings 0 through swMappings 7) must match
		/// the offsets used in the accessors, the replace and provide switches, and the field table
		/// built in the static constructor.
		/// </summary>
		private IList<DataMapping.DataMapping> dataMappings = new List<DataMapping.DataMapping>();
		private IList<ECUMapping> ecuResourceMappings = new List<ECUMapping>();
		private IList<MappingConstraint> mappingConstraints = new List<MappingConstraint>();
		private IList<PncMapping.PncMapping> pncMappings = new List<PncMapping.PncMapping>();
		private IList<EcuResourceEstimation> resourceEstimations = new List<EcuResourceEstimation>();
		private IList<SignalPathConstraint> signalPathConstraints = new List<SignalPathConstraint>();
		private IList<SwcToImplMapping> swImplMappings = new List<SwcToImplMapping>();
		private IList<SwcToEcuMapping> swMappings = new List<SwcToEcuMapping>();

		#endregion

		#region Constructor

		/// <summary>
		/// This constructor only exists for internal stuff, do not call!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected SystemMapping()
			: base()
		{
		}

		/// <summary>
		/// Creates a new element with a default name below the given owner.
		/// </summary>
		/// <param name="owner">The owning element</param>
		public SystemMapping(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Base name handed to ElementNameHelper.CreateNewDefaultName by the constructor that takes
		/// only an owner.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string defaultName = "SystemMapping";
				return defaultName;
			}
		}

		/// <summary>
		/// Creates a new element with the given name below the given owner.
		/// </summary>
		/// <param name="name">The name of the element</param>
		/// <param name="owner">The owning element</param>
		public SystemMapping(string name, BaseElement owner)
			: base(name, owner)
		{
		}

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The source element, this instance is a copy of.</param>
        /// <param name="copyProtocol">The protocol to be used for copying this elements.</param>
        protected SystemMapping(SystemMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

		#endregion

		#region SystemMappingDescriptors

		/// <summary>
		/// Creates the data mapping descriptor on first use. It receives a fresh checks object with
		/// no custom checks added, a getter that reads the list through
		/// OpenAccessEnhancedGetdataMappings, visibility true and occurrence bounds 0 to 255 as
		/// bytes. This list uses its own descriptor class because it holds three concrete mapping
		/// kinds, and each kind has its own AddNew method used by ReadFromXml.
		/// </summary>
		public SystemMappingDescriptors.IDataMappingsDescriptor DataMappings
		{
			get
			{
				if (this.dataMappingsDescriptor == null)
				{
					DataMappingsDescriptor.DataMappingsChecks checks = new DataMappingsDescriptor.DataMappingsChecks();
					DataMappingsDescriptor descriptor = new DataMappingsDescriptor("DataMappings", this, (owner) => SystemMapping.OpenAccessEnhancedGetdataMappings((SystemMapping)owner), checks, true, 0, 255);
					this.dataMappingsDescriptor = descriptor;
				}
				return this.dataMappingsDescriptor;
			}
		}

		/// <summary>
		/// This is a list with a single element type. The CreateableListDescriptor gets the list
		/// getter and a factory lambda that builds an ECUMapping owned by this SystemMapping. The
		/// last argument, null, is passed through unchanged.
		/// </summary>
		public ICreateableListDescriptor<IECUMapping> EcuResourceMappings
		{
			get
			{
				if (this.ecuResourceMappingsDescriptor == null)
				{
					CreateableListDescriptor<IECUMapping, ECUMapping>.Checks checks = new CreateableListDescriptor<IECUMapping, ECUMapping>.Checks();
					CreateableListDescriptor<IECUMapping, ECUMapping> descriptor = new CreateableListDescriptor<IECUMapping, ECUMapping>("EcuResourceMappings", this, (owner) => SystemMapping.OpenAccessEnhancedGetecuResourceMappings((SystemMapping)owner), (owner) => new ECUMapping((SystemMapping)owner), checks, true, null);
					this.ecuResourceMappingsDescriptor = descriptor;
				}
				return this.ecuResourceMappingsDescriptor;
			}
		}

		/// <summary>
		/// Built the same way as DataMappings, with bounds 0 to 255. The custom descriptor offers
		/// separate AddNew methods for the three constraint kinds that ReadFromXml and WriteToXml
		/// handle.
		/// </summary>
		public SystemMappingDescriptors.IMappingConstraintsDescriptor MappingConstraints
		{
			get
			{
				if (this.mappingConstraintsDescriptor == null)
				{
					MappingConstraintsDescriptor.MappingConstraintsChecks checks = new MappingConstraintsDescriptor.MappingConstraintsChecks();
					MappingConstraintsDescriptor descriptor = new MappingConstraintsDescriptor("MappingConstraints", this, (owner) => SystemMapping.OpenAccessEnhancedGetmappingConstraints((SystemMapping)owner), checks, true, 0, 255);
					this.mappingConstraintsDescriptor = descriptor;
				}
				return this.mappingConstraintsDescriptor;
			}
		}

		/// <summary>
		/// Same single-type scheme as EcuResourceMappings. The factory builds a PncMapping owned by
		/// this SystemMapping, and the getter reads through OpenAccessEnhancedGetpncMappings.
		/// </summary>
		public ICreateableListDescriptor<IPncMapping> PncMappings
		{
			get
			{
				if (this.pncMappingsDescriptor == null)
				{
					CreateableListDescriptor<IPncMapping, PncMapping.PncMapping>.Checks checks = new CreateableListDescriptor<IPncMapping, PncMapping.PncMapping>.Checks();
					CreateableListDescriptor<IPncMapping, PncMapping.PncMapping> descriptor = new CreateableListDescriptor<IPncMapping, PncMapping.PncMapping>("PncMappings", this, (owner) => SystemMapping.OpenAccessEnhancedGetpncMappings((SystemMapping)owner), (owner) => new PncMapping.PncMapping((SystemMapping)owner), checks, true, null);
					this.pncMappingsDescriptor = descriptor;
				}
				return this.pncMappingsDescriptor;
			}
		}

		/// <summary>
		/// Same single-type scheme, for ECU resource estimations. The getter goes through
		/// OpenAccessEnhancedGetresourceEstimations.
		/// </summary>
		public ICreateableListDescriptor<IEcuResourceEstimation> ResourceEstimations
		{
			get
			{
				if (this.resourceEstimationsDescriptor == null)
				{
					CreateableListDescriptor<IEcuResourceEstimation, EcuResourceEstimation>.Checks checks = new CreateableListDescriptor<IEcuResourceEstimation, EcuResourceEstimation>.Checks();
					CreateableListDescriptor<IEcuResourceEstimation, EcuResourceEstimation> descriptor = new CreateableListDescriptor<IEcuResourceEstimation, EcuResourceEstimation>("ResourceEstimations", this, (owner) => SystemMapping.OpenAccessEnhancedGetresourceEstimations((SystemMapping)owner), (owner) => new EcuResourceEstimation((SystemMapping)owner), checks, true, null);
					this.resourceEstimationsDescriptor = descriptor;
				}
				return this.resourceEstimationsDescriptor;
			}
		}

		/// <summary>
		/// Custom descriptor with bounds 0 to 255 and four creatable kinds: common, forbidden,
		/// permissible and separate signal paths.
		/// </summary>
		public SystemMappingDescriptors.ISignalPathConstraintsDescriptor SignalPathConstraints
		{
			get
			{
				if (this.signalPathConstraintsDescriptor == null)
				{
					SignalPathConstraintsDescriptor.SignalPathConstraintsChecks checks = new SignalPathConstraintsDescriptor.SignalPathConstraintsChecks();
					SignalPathConstraintsDescriptor descriptor = new SignalPathConstraintsDescriptor("SignalPathConstraints", this, (owner) => SystemMapping.OpenAccessEnhancedGetsignalPathConstraints((SystemMapping)owner), checks, true, 0, 255);
					this.signalPathConstraintsDescriptor = descriptor;
				}
				return this.signalPathConstraintsDescriptor;
			}
		}

		/// <summary>
		/// Single-type descriptor for implementation mappings. ReadFromXml merges this list by
		/// short name instead of rebuilding it.
		/// </summary>
		public ICreateableListDescriptor<ISwcToImplMapping> SwImplMappings
		{
			get
			{
				if (this.swImplMappingsDescriptor == null)
				{
					CreateableListDescriptor<ISwcToImplMapping, SwcToImplMapping>.Checks checks = new CreateableListDescriptor<ISwcToImplMapping, SwcToImplMapping>.Checks();
					CreateableListDescriptor<ISwcToImplMapping, SwcToImplMapping> descriptor = new CreateableListDescriptor<ISwcToImplMapping, SwcToImplMapping>("SwImplMappings", this, (owner) => SystemMapping.OpenAccessEnhancedGetswImplMappings((SystemMapping)owner), (owner) => new SwcToImplMapping((SystemMapping)owner), checks, true, null);
					this.swImplMappingsDescriptor = descriptor;
				}
				return this.swImplMappingsDescriptor;
			}
		}

		/// <summary>
		/// Single-type descriptor for SwcToEcuMapping elements. Like SwImplMappings and
		/// EcuResourceMappings, ReadFromXml merges this list by short name.
		/// </summary>
		public ICreateableListDescriptor<ISwcToEcuMapping> SwMappings
		{
			get
			{
				if (this.swMappingsDescriptor == null)
				{
					CreateableListDescriptor<ISwcToEcuMapping, SwcToEcuMapping>.Checks checks = new CreateableListDescriptor<ISwcToEcuMapping, SwcToEcuMapping>.Checks();
					CreateableListDescriptor<ISwcToEcuMapping, SwcToEcuMapping> descriptor = new CreateableListDescriptor<ISwcToEcuMapping, SwcToEcuMapping>("SwMappings", this, (owner) => SystemMapping.OpenAccessEnhancedGetswMappings((SystemMapping)owner), (owner) => new SwcToEcuMapping((SystemMapping)owner), checks, true, null);
					this.swMappingsDescriptor = descriptor;
				}
				return this.swMappingsDescriptor;
			}
		}

        /// <summary>
        /// The variation point is a single optional value, so its descriptor gets the static
        /// getter, the static setter and a factory, where the lists get only a getter. ReadFromXml
        /// uses SetNew on this descriptor to create a value and Clear to drop one. The two boolean
        /// arguments are true and false.
        /// </summary>
        [UncheckedGetter()]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if (this.variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => SystemMapping.OpenAccessEnhancedGetvariationPoint((SystemMapping)owner), (owner, value) => SystemMapping.OpenAccessEnhancedSetvariationPoint((SystemMapping)owner, value), (owner) => new VariationPoint((SystemMapping)owner), checks, true, false);
					this.variationPointDescriptor = descriptor;
				}
				return this.variationPointDescriptor;
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Called to copy this element under a new owner. The copy is built through the protected
		/// copy constructor, which passes the source and the copy protocol on to the base class.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SystemMapping(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// This method is used to restore the data from a xml serialized element.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base class reads its inherited content first, and the reader must then stand on
			// the first of this class's sections. Each section is recognised only at its turn in
			// this fixed order, because IsStartElement looks only at the current node of a
			// forward-only reader. The order therefore has to match WriteToXml exactly.
			base.ReadFromXml(reader, header);

			// Read: DataMappings
			((IListDescriptor<IDataMapping>)this.DataMappings).Clear();
			// The list was emptied just above, so after this block it holds exactly the data
			// mappings in the file, each as a new object in document order. If the section is
			// absent, the list stays empty.
			if (reader.IsStartElement("DATA-MAPPINGS", reader.NamespaceURI))
			{
				// A self-closing element has no children and is only skipped.
				if (!reader.IsEmptyElement)
				{
					// Steps into the first child, and MoveToContent skips whitespace and comments,
					// so the loop starts on a child element or on the section's end tag.
					reader.Read();
					reader.MoveToContent();

					// Each pass creates an object of the kind named by the child's tag, lets it
					// read its own content, and then moves past that child. The loop ends at the
					// DATA-MAPPINGS end tag.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						ARObject newElement;
						switch (reader.LocalName)
						{
							case "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING":
								// The element is added through the descriptor's AddNew method,
								// which runs the add check for this kind and passes its result to
								// BaseElement.EvaluateResultForException before returning the new
								// element.
								newElement = (ARObject)this.DataMappings.AddNewClientServerToSignalGroupMapping();
								newElement.ReadFromXml(reader);
								// Called after each child so that the following MoveToContent
								// resumes at the next sibling or at the section's end tag.
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							case "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING":
								newElement = (ARObject)this.DataMappings.AddNewSenderReceiverToSignalGroupMapping();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							case "SENDER-RECEIVER-TO-SIGNAL-MAPPING":
								newElement = (ARObject)this.DataMappings.AddNewSenderReceiverToSignalMapping();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
						}
						reader.MoveToContent();
					}
					// Leaves the DATA-MAPPINGS section itself, so the next IsStartElement check
					// sees whatever follows it.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Read: EcuResourceMappings
			if (reader.IsStartElement("ECU-RESOURCE-MAPPINGS", reader.NamespaceURI))
			{
				// This list is not cleared first. Existing ECU mappings are matched by short name
				// and updated in place, names that are not found get a new element, and every
				// element is flagged as it is read. DeleteUntouched is called on the list once the
				// section has been handled.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();

					// The loop keeps reading child headers until ReadIdentifiableHeader returns
					// null, and each header's short name is the lookup key.
					IdentifiableHeader contentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int i = 0;
					while (contentHeader != null)
					{
						int index;
						// Looks for an existing mapping with the same short name. When one is
						// found, index receives its current position, which is compared with i
						// below.
						ARObject content = XmlReaderHelper.TryGetByShortName((IEnumerable)EcuResourceMappings, contentHeader.ShortName, out index);
						if (content == null)
						{
							content = (ARObject)this.EcuResourceMappings.AddNew();
						}
						else
						{
							// Unless the list uses default sorting, a found element is moved to
							// the position it has in the file. For example, with the list [A, B]
							// and the file order B, A: B is found at index 1 while i = 0 and is
							// moved, giving [B, A]. Then A is found at index 1 while i = 1 and
							// stays where it is.
							if (!this.EcuResourceMappings.IsDefaultSorting)
							{
								if (i != index)
								{
									this.EcuResourceMappings.TryMove((ECUMapping)content, i);
								}
							}
						}
						// i is the target position for the next child, whether that child was
						// found or newly added. The element is flagged on the next line, before it
						// reads itself, so DeleteUntouched keeps it.
						++i;
						((Referrable)content).TouchedByXmlRead = true;
						// The element reads the rest of its content using the header already
						// obtained for the short-name lookup.
						content.ReadFromXml(reader, contentHeader);
						XmlReaderHelper.SkipOutToNext(reader);
						contentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Runs whether or not the section was present. When the file has no
			// ECU-RESOURCE-MAPPINGS, none of the existing elements were flagged during this read,
			// and the whole list is passed to DeleteUntouched.
			XmlReaderHelper.DeleteUntouched((IEnumerable)this.EcuResourceMappings);

			// Read: MappingConstraints
			((IListDescriptor<IMappingConstraint>)this.MappingConstraints).Clear();
			// Rebuilt from scratch like DataMappings. The child's tag decides which of the three
			// constraint kinds is created.
			if (reader.IsStartElement("MAPPING-CONSTRAINTS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();

					while (reader.NodeType != XmlNodeType.EndElement)
					{
						ARObject newElement;
						switch (reader.LocalName)
						{
							case "COMPONENT-CLUSTERING":
								// AddNew for this kind goes through the mapping constraints
								// descriptor, so the add check for the kind is evaluated before
								// the element reads itself.
								newElement = (ARObject)this.MappingConstraints.AddNewComponentClustering();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							case "COMPONENT-SEPARATION":
								newElement = (ARObject)this.MappingConstraints.AddNewComponentSeparation();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							case "SWC-TO-ECU-MAPPING-CONSTRAINT":
								newElement = (ARObject)this.MappingConstraints.AddNewSwcToEcuMappingConstraint();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
						}
						reader.MoveToContent();
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Read: PncMappings
			((IListDescriptor<IPncMapping>)this.PncMappings).Clear();
			// This section has only one element kind, so the loop does not look at the tag name
			// and reads every child as a new PncMapping appended in document order.
			if (reader.IsStartElement("PNC-MAPPINGS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();

					while (reader.NodeType != XmlNodeType.EndElement)
					{
						ARObject newElement;
						// AddNew on the single-type descriptor creates the element through the
						// factory given in the PncMappings getter, with this SystemMapping as
						// owner.
						newElement = (ARObject)this.PncMappings.AddNew();
						newElement.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Read: ResourceEstimations
			((IListDescriptor<IEcuResourceEstimation>)this.ResourceEstimations).Clear();
			// Same untyped rebuild as PncMappings, here for ECU resource estimations.
			if (reader.IsStartElement("RESOURCE-ESTIMATIONS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();

					while (reader.NodeType != XmlNodeType.EndElement)
					{
						ARObject newElement;
						newElement = (ARObject)this.ResourceEstimations.AddNew();
						newElement.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Read: SignalPathConstraints
			((IListDescriptor<ISignalPathConstraint>)this.SignalPathConstraints).Clear();
			// Rebuilt from scratch, with four possible tags. Each tag selects the matching AddNew
			// method on the signal path constraints descriptor.
			if (reader.IsStartElement("SIGNAL-PATH-CONSTRAINTS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();

					while (reader.NodeType != XmlNodeType.EndElement)
					{
						ARObject newElement;
						switch (reader.LocalName)
						{
							case "COMMON-SIGNAL-PATH":
								// The new element reads its own content before the reader moves
								// past it, just as in the other typed sections.
								newElement = (ARObject)this.SignalPathConstraints.AddNewCommonSignalPath();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							case "FORBIDDEN-SIGNAL-PATH":
								newElement = (ARObject)this.SignalPathConstraints.AddNewForbiddenSignalPath();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							case "PERMISSIBLE-SIGNAL-PATH":
								newElement = (ARObject)this.SignalPathConstraints.AddNewPermissibleSignalPath();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							case "SEPARATE-SIGNAL-PATH":
								newElement = (ARObject)this.SignalPathConstraints.AddNewSeparateSignalPath();
								newElement.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
						}
						reader.MoveToContent();
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Read: SwImplMappings
			if (reader.IsStartElement("SW-IMPL-MAPPINGS", reader.NamespaceURI))
			{
				// Merged by short name like EcuResourceMappings. Found elements are updated in
				// place and reordered to their file position when the list is not default-sorted,
				// and unknown names are added.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();

					IdentifiableHeader contentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int i = 0;
					while (contentHeader != null)
					{
						int index;
						// The lookup runs over the live list, so an element that was moved earlier
						// in this loop is found at its new index.
						ARObject content = XmlReaderHelper.TryGetByShortName((IEnumerable)SwImplMappings, contentHeader.ShortName, out index);
						if (content == null)
						{
							content = (ARObject)this.SwImplMappings.AddNew();
						}
						else
						{
							if (!this.SwImplMappings.IsDefaultSorting)
							{
								if (i != index)
								{
									// Moves the existing element to position i. No move happens
									// under default sorting or when the element is already at i.
									this.SwImplMappings.TryMove((SwcToImplMapping)content, i);
								}
							}
						}
						++i;
						((Referrable)content).TouchedByXmlRead = true;
						content.ReadFromXml(reader, contentHeader);
						XmlReaderHelper.SkipOutToNext(reader);
						contentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Also called when SW-IMPL-MAPPINGS is absent, in which case no element of this list
			// was flagged during this read.
			XmlReaderHelper.DeleteUntouched((IEnumerable)this.SwImplMappings);

			// Read: SwMappings
			if (reader.IsStartElement("SW-MAPPINGS", reader.NamespaceURI))
			{
				// The third merged section. It has the same lookup, reordering and flagging steps
				// as the two above, applied to SwcToEcuMapping elements.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();

					IdentifiableHeader contentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int i = 0;
					while (contentHeader != null)
					{
						int index;
						ARObject content = XmlReaderHelper.TryGetByShortName((IEnumerable)SwMappings, contentHeader.ShortName, out index);
						if (content == null)
						{
							content = (ARObject)this.SwMappings.AddNew();
						}
						else
						{
							if (!this.SwMappings.IsDefaultSorting)
							{
								if (i != index)
								{
									// Example: with the list [X, Y, Z] and the file order Z, X, Y,
									// Z is found at index 2 while i = 0 and is moved to the front,
									// giving [Z, X, Y]. X and Y then already sit at positions 1
									// and 2.
									this.SwMappings.TryMove((SwcToEcuMapping)content, i);
								}
							}
						}
						++i;
						((Referrable)content).TouchedByXmlRead = true;
						content.ReadFromXml(reader, contentHeader);
						XmlReaderHelper.SkipOutToNext(reader);
						contentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Deletion runs once the merge has finished, so it only sees flags set while reading
			// this section.
			XmlReaderHelper.DeleteUntouched((IEnumerable)this.SwMappings);

			// Read: VariationPoint
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// An existing variation point is reused and overwritten. SetNew creates one
				// through the descriptor's factory and assigns it only when none is set.
				ARObject content = (ARObject)VariationPoint.Value;
				if (content == null)
				{
					content = (ARObject)this.VariationPoint.SetNew();
				}
				content.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// When the file has no VARIATION-POINT, the model must not keep one either, so an
				// existing value is removed. When there is none, nothing happens.
				if (this.VariationPoint.Value != null)
				{
					this.VariationPoint.Clear();
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			// Base content comes first, then the nine sections in the order ReadFromXml expects. A
			// list that is empty writes no wrapper element at all.
			base.WriteToXml(writer);

			// Write: DataMappings
			if (this.DataMappings.Count > 0)
			{
				writer.WriteStartElement("DATA-MAPPINGS");
				// Each child's wrapper tag is chosen from its runtime type and is one of the tag
				// names that ReadFromXml switches on, so the element is rebuilt as the same kind
				// when read back.
				foreach (DataMapping.DataMapping content in this.DataMappings)
				{
					if (content is ClientServerToSignalGroupMapping)
					{
						writer.WriteStartElement("CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING");
					}
					else
					{
						if (content is SenderReceiverToSignalGroupMapping)
						{
							writer.WriteStartElement("SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING");
						}
						else
						{
							if (content is SenderReceiverToSignalMapping)
							{
								writer.WriteStartElement("SENDER-RECEIVER-TO-SIGNAL-MAPPING");
							}
						}
					}
					// The element writes only its own content. The tag around it is opened in the
					// type checks above and closed right after this call.
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Write: EcuResourceMappings
			if (this.EcuResourceMappings.Count > 0)
			{
				writer.WriteStartElement("ECU-RESOURCE-MAPPINGS");
				foreach (ECUMapping content in this.EcuResourceMappings)
				{
					// Every ECU mapping gets an ECU-MAPPING wrapper. On reading, the merge loop
					// works from the header it reads and does not compare this tag name.
					writer.WriteStartElement("ECU-MAPPING");
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Write: MappingConstraints
			if (this.MappingConstraints.Count > 0)
			{
				writer.WriteStartElement("MAPPING-CONSTRAINTS");
				// Same type-to-tag selection as DataMappings, for the three constraint kinds that
				// ReadFromXml accepts.
				foreach (MappingConstraint content in this.MappingConstraints)
				{
					if (content is ComponentClustering)
					{
						writer.WriteStartElement("COMPONENT-CLUSTERING");
					}
					else
					{
						if (content is ComponentSeparation)
						{
							writer.WriteStartElement("COMPONENT-SEPARATION");
						}
						else
						{
							if (content is SwcToEcuMappingConstraint)
							{
								writer.WriteStartElement("SWC-TO-ECU-MAPPING-CONSTRAINT");
							}
						}
					}
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Write: PncMappings
			if (this.PncMappings.Count > 0)
			{
				writer.WriteStartElement("PNC-MAPPINGS");
				foreach (PncMapping.PncMapping content in this.PncMappings)
				{
					// Only one kind exists, so every PNC mapping gets the same PNC-MAPPING
					// wrapper, matching the untyped read loop.
					writer.WriteStartElement("PNC-MAPPING");
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Write: ResourceEstimations
			if (this.ResourceEstimations.Count > 0)
			{
				writer.WriteStartElement("RESOURCE-ESTIMATIONS");
				foreach (EcuResourceEstimation content in this.ResourceEstimations)
				{
					// Same fixed-wrapper scheme, for ECU resource estimations.
					writer.WriteStartElement("ECU-RESOURCE-ESTIMATION");
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Write: SignalPathConstraints
			if (this.SignalPathConstraints.Count > 0)
			{
				writer.WriteStartElement("SIGNAL-PATH-CONSTRAINTS");
				// Four type checks choose the wrapper tag, matching the four cases in the
				// SIGNAL-PATH-CONSTRAINTS read loop.
				foreach (SignalPathConstraint content in this.SignalPathConstraints)
				{
					if (content is CommonSignalPath)
					{
						writer.WriteStartElement("COMMON-SIGNAL-PATH");
					}
					else
					{
						if (content is ForbiddenSignalPath)
						{
							writer.WriteStartElement("FORBIDDEN-SIGNAL-PATH");
						}
						else
						{
							if (content is PermissibleSignalPath)
							{
								writer.WriteStartElement("PERMISSIBLE-SIGNAL-PATH");
							}
							else
							{
								if (content is SeparateSignalPath)
								{
									writer.WriteStartElement("SEPARATE-SIGNAL-PATH");
								}
							}
						}
					}
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Write: SwImplMappings
			if (this.SwImplMappings.Count > 0)
			{
				writer.WriteStartElement("SW-IMPL-MAPPINGS");
				foreach (SwcToImplMapping content in this.SwImplMappings)
				{
					// Each implementation mapping is written in list order. That order is the one
					// ReadFromXml restores when the list is not default-sorted.
					writer.WriteStartElement("SWC-TO-IMPL-MAPPING");
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Write: SwMappings
			if (this.SwMappings.Count > 0)
			{
				writer.WriteStartElement("SW-MAPPINGS");
				foreach (SwcToEcuMapping content in this.SwMappings)
				{
					// Same as the implementation mappings, for SwcToEcuMapping elements inside
					// SW-MAPPINGS.
					writer.WriteStartElement("SWC-TO-ECU-MAPPING");
					content.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			// Write: VariationPoint
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				// The variation point is read through the static accessor rather than the
				// descriptor, and it is written only when that accessor returns a value.
				writer.WriteStartElement("VARIATION-POINT");
				OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		#endregion

        #region OpenAccess Enhanced Fields

        #region DataMappings Field

        /// <summary>
        /// Gets value for property "DataMappings".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<DataMapping.DataMapping> OpenAccessEnhancedGetdataMappings(SystemMapping owner)
        {
            // With no state manager attached, the backing list is returned directly. With one
            // attached, a field it reports as not loaded is fetched through GetObjectField, which
            // receives the absolute field number and the current list. A field reported as loaded
            // also returns the backing list.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Absolute number of slot 0. For example, if Identifiable reports 20 managed
                // fields, dataMappings is field 20 and the variation point, at slot 8, is field
                // 28.
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (global::System.Collections.Generic.IList<DataMapping.DataMapping>)stateManager.GetObjectField(owner, fieldNumber, owner.dataMappings);
                }
            }
            return owner.dataMappings;
        }

        /// <summary>
        /// Sets value for property "DataMappings".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdataMappings(SystemMapping owner, global::System.Collections.Generic.IList<DataMapping.DataMapping> value)
        {
            // With a state manager attached, the change goes through SetObjectField along with the
            // old and new values, and the backing field is not assigned here. Without one, the
            // field is assigned directly.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.dataMappings, value);
            }
            else
            {
                owner.dataMappings = value;
            }
        }

        #endregion

        #region EcuResourceMappings Field

        /// <summary>
        /// Gets value for property "EcuResourceMappings".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<ECUMapping> OpenAccessEnhancedGetecuResourceMappings(SystemMapping owner)
        {
            // Same accessor scheme as for DataMappings, using slot 1. The descriptor's getter
            // lambda calls this method.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (global::System.Collections.Generic.IList<ECUMapping>)stateManager.GetObjectField(owner, fieldNumber, owner.ecuResourceMappings);
                }
            }
            return owner.ecuResourceMappings;
        }

        /// <summary>
        /// Sets value for property "EcuResourceMappings".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecuResourceMappings(SystemMapping owner, global::System.Collections.Generic.IList<ECUMapping> value)
        {
            // Setter for slot 1, with the same split between the state manager and direct
            // assignment.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.ecuResourceMappings, value);
            }
            else
            {
                owner.ecuResourceMappings = value;
            }
        }

        #endregion

        #region MappingConstraints Field

        /// <summary>
        /// Gets value for property "MappingConstraints".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<MappingConstraint> OpenAccessEnhancedGetmappingConstraints(SystemMapping owner)
        {
            // Slot 2, used by the mapping constraints descriptor. The offset must stay equal to
            // this field's index in the static constructor's field table.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 2;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (global::System.Collections.Generic.IList<MappingConstraint>)stateManager.GetObjectField(owner, fieldNumber, owner.mappingConstraints);
                }
            }
            return owner.mappingConstraints;
        }

        /// <summary>
        /// Sets value for property "MappingConstraints".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmappingConstraints(SystemMapping owner, global::System.Collections.Generic.IList<MappingConstraint> value)
        {
            // Setter for slot 2.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.mappingConstraints, value);
            }
            else
            {
                owner.mappingConstraints = value;
            }
        }

        #endregion

        #region PncMappings Field

        /// <summary>
        /// Gets value for property "PncMappings".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<PncMapping.PncMapping> OpenAccessEnhancedGetpncMappings(SystemMapping owner)
        {
            // Slot 3, for the PNC mappings.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 3;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (global::System.Collections.Generic.IList<PncMapping.PncMapping>)stateManager.GetObjectField(owner, fieldNumber, owner.pncMappings);
                }
            }
            return owner.pncMappings;
        }

        /// <summary>
        /// Sets value for property "PncMappings".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpncMappings(SystemMapping owner, global::System.Collections.Generic.IList<PncMapping.PncMapping> value)
        {
            // Setter for slot 3.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.pncMappings, value);
            }
            else
            {
                owner.pncMappings = value;
            }
        }

        #endregion

        #region ResourceEstimations Field

        /// <summary>
        /// Gets value for property "ResourceEstimations".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<EcuResourceEstimation> OpenAccessEnhancedGetresourceEstimations(SystemMapping owner)
        {
            // Slot 4, for the resource estimations.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 4;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (global::System.Collections.Generic.IList<EcuResourceEstimation>)stateManager.GetObjectField(owner, fieldNumber, owner.resourceEstimations);
                }
            }
            return owner.resourceEstimations;
        }

        /// <summary>
        /// Sets value for property "ResourceEstimations".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetresourceEstimations(SystemMapping owner, global::System.Collections.Generic.IList<EcuResourceEstimation> value)
        {
            // Setter for slot 4.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.resourceEstimations, value);
            }
            else
            {
                owner.resourceEstimations = value;
            }
        }

        #endregion

        #region SignalPathConstraints Field

        /// <summary>
        /// Gets value for property "SignalPathConstraints".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<SignalPathConstraint> OpenAccessEnhancedGetsignalPathConstraints(SystemMapping owner)
        {
            // Slot 5, for the signal path constraints.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 5;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (global::System.Collections.Generic.IList<SignalPathConstraint>)stateManager.GetObjectField(owner, fieldNumber, owner.signalPathConstraints);
                }
            }
            return owner.signalPathConstraints;
        }

        /// <summary>
        /// Sets value for property "SignalPathConstraints".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsignalPathConstraints(SystemMapping owner, global::System.Collections.Generic.IList<SignalPathConstraint> value)
        {
            // Setter for slot 5.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.signalPathConstraints, value);
            }
            else
            {
                owner.signalPathConstraints = value;
            }
        }

        #endregion

        #region SwImplMappings Field

        /// <summary>
        /// Gets value for property "SwImplMappings".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<SwcToImplMapping> OpenAccessEnhancedGetswImplMappings(SystemMapping owner)
        {
            // Slot 6, for the implementation mappings.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 6;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (global::System.Collections.Generic.IList<SwcToImplMapping>)stateManager.GetObjectField(owner, fieldNumber, owner.swImplMappings);
                }
            }
            return owner.swImplMappings;
        }

        /// <summary>
        /// Sets value for property "SwImplMappings".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswImplMappings(SystemMapping owner, global::System.Collections.Generic.IList<SwcToImplMapping> value)
        {
            // Setter for slot 6.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.swImplMappings, value);
            }
            else
            {
                owner.swImplMappings = value;
            }
        }

        #endregion

        #region SwMappings Field

        /// <summary>
        /// Gets value for property "SwMappings".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<SwcToEcuMapping> OpenAccessEnhancedGetswMappings(SystemMapping owner)
        {
            // Slot 7, the last of the list slots.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 7;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (global::System.Collections.Generic.IList<SwcToEcuMapping>)stateManager.GetObjectField(owner, fieldNumber, owner.swMappings);
                }
            }
            return owner.swMappings;
        }

        /// <summary>
        /// Sets value for property "SwMappings".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswMappings(SystemMapping owner, global::System.Collections.Generic.IList<SwcToEcuMapping> value)
        {
            // Setter for slot 7.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner.swMappings, value);
            }
            else
            {
                owner.swMappings = value;
            }
        }

        #endregion

        #region VariationPoint Field

        /// <summary>
        /// Gets value for property "VariationPoint".
        /// </summary>
        /// <param name="owner">The owning instance</param>
        /// <returns>Result of accessing the field</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(SystemMapping owner)
        {
            // Slot 8, the variation point. Because its backing field starts as null, this getter
            // returns null whenever no value has been set or loaded. WriteToXml relies on that
            // null to skip the section.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 8;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (VariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint);
                }
            }
            return owner.variationPoint;
        }

        /// <summary>
        /// Sets value for property "VariationPoint".
        /// </summary>
        /// <param name="owner">Owner instance</param>
        /// <param name="value">Value to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(SystemMapping owner, VariationPoint value)
        {
            // Setter for slot 8, which the VariationPoint descriptor also uses through its setter
            // lambda.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 8, owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }

        #endregion

        #endregion

        #region OpenAccess Enhanced Base

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The state manager passes an absolute field number, and subtracting the inherited
            // count gives this class's slot from 0 to 8. Any other result belongs to a base class
            // field and is passed to the base. For example, with 20 inherited fields, number 23
            // gives slot 3 and replaces pncMappings with the value from ReplacingObjectField.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.dataMappings = (global::System.Collections.Generic.IList<DataMapping.DataMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.ecuResourceMappings = (global::System.Collections.Generic.IList<ECUMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.mappingConstraints = (global::System.Collections.Generic.IList<MappingConstraint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.pncMappings = (global::System.Collections.Generic.IList<PncMapping.PncMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this.resourceEstimations = (global::System.Collections.Generic.IList<EcuResourceEstimation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    this.signalPathConstraints = (global::System.Collections.Generic.IList<SignalPathConstraint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 6:
                    this.swImplMappings = (global::System.Collections.Generic.IList<SwcToImplMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 7:
                    this.swMappings = (global::System.Collections.Generic.IList<SwcToEcuMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 8:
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
            // The counterpart of OpenAccessEnhancedReplaceField: it hands the current value of the
            // numbered field to the state manager through ProvidedObjectField, using the same slot
            // mapping and the same fallback to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataMappings);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecuResourceMappings);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mappingConstraints);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.pncMappings);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.resourceEstimations);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.signalPathConstraints);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swImplMappings);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swMappings);
                    break;
                case 8:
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
            // Factory passed to the OpenAccess registry in the static constructor. It uses the
            // protected parameterless constructor.
            return new SystemMapping();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SystemMapping()
        {
            // Nine matches the size of fieldInfoArray and the slots 0 to 8 used throughout this
            // class.
            OpenAccessEnhancedSlotCount = 9;
            // The inherited count is Identifiable's total managed field count, which is the same
            // value this class's own OpenAccessEnhancedGetManagedFieldCount builds on.
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[9];
            // Field table entries in slot order. GetField looks up each private field by its exact
            // name through reflection, so renaming a field requires changing its string here, and
            // moving an entry requires changing the slot offsets used by the accessors and
            // switches.
            fieldInfoArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("dataMappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataMappings");
            fieldInfoArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("ecuResourceMappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "EcuResourceMappings");
            fieldInfoArray[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("mappingConstraints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "MappingConstraints");
            fieldInfoArray[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("pncMappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "PncMappings");
            fieldInfoArray[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("resourceEstimations", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ResourceEstimations");
            fieldInfoArray[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("signalPathConstraints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SignalPathConstraints");
            fieldInfoArray[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("swImplMappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SwImplMappings");
            fieldInfoArray[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("swMappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SwMappings");
            fieldInfoArray[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SystemMapping).GetField("variationPoint", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            Type mappedType = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            Type proxy = null;
            // Registers the type with its field table, the base type, a null proxy and the factory
            // above.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SystemMapping), proxy, fieldInfoArray, mappedType, OpenAccessEnhancedCreateInstance);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields up to and including this class, for example 20 inherited + 9 =
            // 29. This mirrors how the static constructor reads Identifiable's count to get this
            // class's offset.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Both overloads build an empty instance through the parameterless constructor, attach
            // the given state manager to it, and then reset its flags before returning it.
            SystemMapping instance = new SystemMapping();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps as the overload above, for callers that have no object id to pass.
            SystemMapping instance = new SystemMapping();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing to the base clone and only casts the result to this type.
            SystemMapping clone = (SystemMapping)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        #endregion
    }
}
