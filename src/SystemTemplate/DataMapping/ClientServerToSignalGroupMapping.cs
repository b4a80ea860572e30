/*
 * Models a mapping entity with seven single-valued members (five optional children and two
 * signal-group references) and two child lists. Each member is exposed through a descriptor object
 * that is built on first use and cached, and that routes reads and writes through static accessor
 * methods. Those accessors go through the Telerik OpenAccess state manager when one is attached
 * and use the plain fields otherwise. ReadFromXml and WriteToXml handle the XML elements in one
 * fixed order, so the reader expects children in the same sequence the writer produces them. Every
 * field has a slot number offset by the base class's managed field count, and the static
 * constructor registers that layout before any instance exists.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
	using Fibex.FibexCore;

	#region IClientServerToSignalGroupMapping implementation

	/// <summary>
	/// The Persistent attribute puts this class under Telerik OpenAccess, which drives the
	/// ReplaceField, ProvideField and NewInstance members below. Children created through the
	/// descriptors receive this instance as their owner, and the descriptor lambdas cast their
	/// owner back to this type.
	/// </summary>
	[ContextID(101, 500, 120)]
	[Telerik.OpenAccess.Persistent]
	public class ClientServerToSignalGroupMapping : DataMapping, IClientServerToSignalGroupMapping
	{ 
		#region Fields

		/// <summary>
		/// Backing fields for the single-valued members. Code here reads and writes them only
		/// through the static OpenAccessEnhancedGet/Set accessors or the state manager's replace
		/// and provide callbacks. A direct assignment while a state manager is attached would go
		/// around that manager.
		/// </summary>
		private ApplicationErrorMapping applicationError;
		/// <summary>
		/// Descriptor caches stay null until the matching property is first read. They are not
		/// among the nine fields registered in the static constructor, so they are never persisted.
		/// </summary>
		private ICreateablePropertyDescriptor<IApplicationErrorMapping> applicationErrorDescriptor;
		private ClientIdMapping clientId;
		private ICreateablePropertyDescriptor<IClientIdMapping> clientIdDescriptor;
		private CompositeTypeMappingsDescriptor compositeTypeMappingsDescriptor;
		private EmptySignalMapping emptySignal;
		private ICreateablePropertyDescriptor<IEmptySignalMapping> emptySignalDescriptor;
		private global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef mappedOperationIref;
		private ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IOperationInSystemInstanceRef> mappedOperationIrefDescriptor;
		private ICreateableListDescriptor<IClientServerPrimitiveTypeMapping> primitiveTypeMappingsDescriptor;
		/// <summary>
		/// Holders for the request and response signal-group references. They are stored as
		/// ObjectReference values, not as child elements, and the writer emits them only when their
		/// export path is non-empty.
		/// </summary>
		private ObjectReference requestGroupRef;
		private IORPropertyDescriptor<ISystemSignalGroup> requestGroupRefDescriptor;
		private ObjectReference responseGroupRef;
		private IORPropertyDescriptor<ISystemSignalGroup> responseGroupRefDescriptor;
		private SequenceCounterMapping sequenceCounter;
		private ICreateablePropertyDescriptor<ISequenceCounterMapping> sequenceCounterDescriptor;
		/// <summary>
		/// Number of managed fields declared by DataMapping and its bases, set once in the static
		/// constructor. Every slot index in this class is this count plus a value from 0 to 8.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Count of persistent fields declared by this class. It must equal the nine
		/// RegistryFieldInfo entries and the literal 9 in OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Both lists start empty rather than null, so a new instance without a state manager can
		/// be read into or filled at once. The state manager can later swap them through
		/// ReplaceField slots 2 and 5.
		/// </summary>
		private IList<ClientServerCompositeTypeMapping> compositeTypeMappings = new List<ClientServerCompositeTypeMapping>();
		private IList<ClientServerPrimitiveTypeMapping> primitiveTypeMappings = new List<ClientServerPrimitiveTypeMapping>();

		#endregion

		#region Constructors and copying methods

		/// <summary>
		/// Parameterless constructor for the ORM. OpenAccessEnhancedCreateInstance and both
		/// OpenAccessEnhancedNewInstance overloads use it.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ClientServerToSignalGroupMapping()
		{
		}

		/// <summary>
		/// Creates a mapping owned by the given element. The descriptors later pass this instance
		/// as owner to each child they create.
		/// </summary>
		public ClientServerToSignalGroupMapping(BaseElement owner): base(owner)
		{ 
		}

		/// <summary>
		/// Copy constructor reached only through CreateElementForCopy. It forwards the source, new
		/// owner and copy protocol to the DataMapping constructor and adds no work of its own.
		/// </summary>
		protected ClientServerToSignalGroupMapping(ClientServerToSignalGroupMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Builds the copy target through the protected copy constructor, so the copy has the same
		/// concrete type as this object.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ClientServerToSignalGroupMapping(this, newOwner, copyProtocol);
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// Builds and caches the descriptor for the optional application-error child on first read.
		/// The getter and setter lambdas go through the slot 0 static accessors, so the state
		/// manager sees every access. The factory lambda builds a new ApplicationErrorMapping owned
		/// by this mapping. The lambdas cast their owner, so they only work with instances of this
		/// class.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IApplicationErrorMapping> ApplicationError
		{
			get
			{
				if (applicationErrorDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IApplicationErrorMapping, ApplicationErrorMapping>.Checks();
					applicationErrorDescriptor = new CreateablePropertyDescriptor<IApplicationErrorMapping, ApplicationErrorMapping>(
						"ApplicationError",
						this,
						owner => OpenAccessEnhancedGetapplicationError((ClientServerToSignalGroupMapping)owner),
						(owner, value) => OpenAccessEnhancedSetapplicationError((ClientServerToSignalGroupMapping)owner, value),
						owner => new ApplicationErrorMapping((ClientServerToSignalGroupMapping)owner),
						checks, true, false);
				}
				return applicationErrorDescriptor;
			}
		}

		/// <summary>
		/// Same cached-descriptor pattern as ApplicationError, backed by slot 1. The factory
		/// creates a ClientIdMapping owned by this mapping.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IClientIdMapping> ClientId
		{
			get
			{
				if (clientIdDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IClientIdMapping, ClientIdMapping>.Checks();
					clientIdDescriptor = new CreateablePropertyDescriptor<IClientIdMapping, ClientIdMapping>(
						"ClientId",
						this,
						owner => OpenAccessEnhancedGetclientId((ClientServerToSignalGroupMapping)owner),
						(owner, value) => OpenAccessEnhancedSetclientId((ClientServerToSignalGroupMapping)owner, value),
						owner => new ClientIdMapping((ClientServerToSignalGroupMapping)owner),
						checks, true, false);
				}
				return clientIdDescriptor;
			}
		}

		/// <summary>
		/// Builds the list descriptor for composite mappings, allowing 0 to 255 entries. Unlike the
		/// single-valued descriptors it gets no setter: it fetches the list through
		/// OpenAccessEnhancedGetcompositeTypeMappings and edits it in place. New entries come only
		/// from the typed AddNew methods of CompositeTypeMappingsDescriptor. The fresh
		/// CompositeTypeMappingsChecks passed here has had no custom checks added.
		/// </summary>
		public ClientServerToSignalGroupMappingDescriptors.ICompositeTypeMappingsDescriptor CompositeTypeMappings
		{
			get
			{
				if (compositeTypeMappingsDescriptor == null)
				{
					var checks = new CompositeTypeMappingsDescriptor.CompositeTypeMappingsChecks();
					compositeTypeMappingsDescriptor = new CompositeTypeMappingsDescriptor(
						"CompositeTypeMappings",
						this,
						owner => OpenAccessEnhancedGetcompositeTypeMappings((ClientServerToSignalGroupMapping)owner),
						checks, true, 0, 255);
				}
				return compositeTypeMappingsDescriptor;
			}
		}

		/// <summary>
		/// Cached descriptor for the optional empty-signal child, backed by slot 3, with a factory
		/// that creates an EmptySignalMapping owned by this mapping.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IEmptySignalMapping> EmptySignal
		{
			get
			{
				if (emptySignalDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IEmptySignalMapping, EmptySignalMapping>.Checks();
					emptySignalDescriptor = new CreateablePropertyDescriptor<IEmptySignalMapping, EmptySignalMapping>(
						"EmptySignal",
						this,
						owner => OpenAccessEnhancedGetemptySignal((ClientServerToSignalGroupMapping)owner),
						(owner, value) => OpenAccessEnhancedSetemptySignal((ClientServerToSignalGroupMapping)owner, value),
						owner => new EmptySignalMapping((ClientServerToSignalGroupMapping)owner),
						checks, true, false);
				}
				return emptySignalDescriptor;
			}
		}

		/// <summary>
		/// Cached descriptor for the operation instance reference child, backed by slot 4. Its
		/// final constructor flag is true, where the ApplicationError, ClientId, EmptySignal and
		/// SequenceCounter descriptors pass false.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IOperationInSystemInstanceRef> MappedOperationIref
		{
			get
			{
				if (mappedOperationIrefDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IOperationInSystemInstanceRef, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef>.Checks();
					mappedOperationIrefDescriptor = new CreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IOperationInSystemInstanceRef, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef>(
						"MappedOperationIref",
						this,
						owner => OpenAccessEnhancedGetmappedOperationIref((ClientServerToSignalGroupMapping)owner),
						(owner, value) => OpenAccessEnhancedSetmappedOperationIref((ClientServerToSignalGroupMapping)owner, value),
						owner => new global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef((ClientServerToSignalGroupMapping)owner),
						checks, true, true);
				}
				return mappedOperationIrefDescriptor;
			}
		}

		/// <summary>
		/// List descriptor with one creatable type, so AddNew builds a
		/// ClientServerPrimitiveTypeMapping owned by this mapping. Like the composite list it
		/// allows 0 to 255 entries and has no mixed-content provider, shown by the null Func.
		/// </summary>
		public ICreateableListDescriptor<IClientServerPrimitiveTypeMapping> PrimitiveTypeMappings
		{
			get
			{
				if (primitiveTypeMappingsDescriptor == null)
				{
					var checks = new CreateableListDescriptor<IClientServerPrimitiveTypeMapping, ClientServerPrimitiveTypeMapping>.Checks();
					primitiveTypeMappingsDescriptor = new CreateableListDescriptor<IClientServerPrimitiveTypeMapping, ClientServerPrimitiveTypeMapping>(
						"PrimitiveTypeMappings",
						this,
						owner => OpenAccessEnhancedGetprimitiveTypeMappings((ClientServerToSignalGroupMapping)owner),
						owner => new ClientServerPrimitiveTypeMapping((ClientServerToSignalGroupMapping)owner),
						checks, true, (Func<BaseElement, IMixedContentDescriptor>)null, 0, 255);
				}
				return primitiveTypeMappingsDescriptor;
			}
		}

		/// <summary>
		/// Reference descriptor for the request signal group, reading and writing the
		/// ObjectReference in slot 6. ReadFromXml fills it with the reference content and the path
		/// and destination strings read from the element.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ISystemSignalGroup> RequestGroupRef
		{
			get
			{
				if (requestGroupRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<ISystemSignalGroup>.Checks();
					requestGroupRefDescriptor = new ORPropertyDescriptor<ISystemSignalGroup>(
						"RequestGroupRef",
						this,
						owner => OpenAccessEnhancedGetrequestGroupRef((ClientServerToSignalGroupMapping)owner),
						(owner, value) => OpenAccessEnhancedSetrequestGroupRef((ClientServerToSignalGroupMapping)owner, value),
						checks, true, false);
				}
				return requestGroupRefDescriptor;
			}
		}

		/// <summary>
		/// Reference descriptor for the response signal group in slot 7. It matches RequestGroupRef
		/// except that its final constructor flag is true.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ISystemSignalGroup> ResponseGroupRef
		{
			get
			{
				if (responseGroupRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<ISystemSignalGroup>.Checks();
					responseGroupRefDescriptor = new ORPropertyDescriptor<ISystemSignalGroup>(
						"ResponseGroupRef",
						this,
						owner => OpenAccessEnhancedGetresponseGroupRef((ClientServerToSignalGroupMapping)owner),
						(owner, value) => OpenAccessEnhancedSetresponseGroupRef((ClientServerToSignalGroupMapping)owner, value),
						checks, true, true);
				}
				return responseGroupRefDescriptor;
			}
		}

		/// <summary>
		/// Cached descriptor for the optional sequence-counter child in slot 8. The factory creates
		/// a SequenceCounterMapping owned by this mapping.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<ISequenceCounterMapping> SequenceCounter
		{
			get
			{
				if (sequenceCounterDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<ISequenceCounterMapping, SequenceCounterMapping>.Checks();
					sequenceCounterDescriptor = new CreateablePropertyDescriptor<ISequenceCounterMapping, SequenceCounterMapping>(
						"SequenceCounter",
						this,
						owner => OpenAccessEnhancedGetsequenceCounter((ClientServerToSignalGroupMapping)owner),
						(owner, value) => OpenAccessEnhancedSetsequenceCounter((ClientServerToSignalGroupMapping)owner, value),
						owner => new SequenceCounterMapping((ClientServerToSignalGroupMapping)owner),
						checks, true, false);
				}
				return sequenceCounterDescriptor;
			}
		}

		#endregion

		#region Xml input methods
		/// <summary>
		/// Reads this class's child elements after the base class has read its own content. Each
		/// element name is tested once, in the order APPLICATION-ERROR, CLIENT-ID,
		/// COMPOSITE-TYPE-MAPPINGS, EMPTY-SIGNAL, MAPPED-OPERATION-IREF, PRIMITIVE-TYPE-MAPPINGS,
		/// REQUEST-GROUP-REF, RESPONSE-GROUP-REF, SEQUENCE-COUNTER, which matches WriteToXml. An
		/// element that arrives after its test has passed is not picked up. Each member is reset
		/// when its element is absent, so reading into an existing object replaces its state
		/// instead of merging into it.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base content has to be read first so that the reader stands on the first element
			// belonging to this class.
			base.ReadFromXml(reader, header);

           	// Read sub elements
			if (reader.IsStartElement("APPLICATION-ERROR", reader.NamespaceURI))
			{
				// An existing child is reused, and ReadFromXml reads the new content into it;
				// SetNew creates one only when none exists. For example, reading twice into the
				// same object keeps the same ApplicationErrorMapping instance.
				ARObject newElement = (ARObject)(((IPropertyDescriptor<IApplicationErrorMapping>)ApplicationError).Value ?? ApplicationError.SetNew());
				newElement.ReadFromXml(reader);
				// Called after the child's own read so that the reader is positioned for the next
				// IsStartElement test.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (((IPropertyDescriptor<IApplicationErrorMapping>)ApplicationError).Value != null)
			{
				((IPropertyDescriptor<IApplicationErrorMapping>)ApplicationError).Clear();
			}
			if (reader.IsStartElement("CLIENT-ID", reader.NamespaceURI))
			{
				// Same reuse-or-create step for the client-id child. When CLIENT-ID is absent, the
				// branch below clears any value held from before.
				ARObject newElement = (ARObject)(((IPropertyDescriptor<IClientIdMapping>)ClientId).Value ?? ClientId.SetNew());
				newElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (((IPropertyDescriptor<IClientIdMapping>)ClientId).Value != null)
			{
				((IPropertyDescriptor<IClientIdMapping>)ClientId).Clear();
			}

			((IListDescriptor<IClientServerCompositeTypeMapping>)CompositeTypeMappings).Clear();
			// The list was cleared just above, so the entries read here fully replace the old
			// ones, and a missing wrapper leaves the list empty.
			if (reader.IsStartElement("COMPOSITE-TYPE-MAPPINGS", reader.NamespaceURI))
			{
				// A self-closing element has no end tag to step into. It is skipped whole here,
				// because the Read/loop branch would otherwise consume the next sibling. An empty
				// element that carries attributes is skipped the same way.
				if (reader.IsEmptyElement)
				{
				    XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
				    // Steps past the wrapper's start tag. MoveToContent then skips whitespace and
				    // comments, so the loop starts on the first child or on the wrapper's end tag.
				    // For example, an empty wrapper written with a separate end tag lands directly
				    // on its EndElement, and the loop body never runs.
				    reader.Read();
				    reader.MoveToContent();
				
				    // The loop runs until the reader reaches the wrapper's closing tag, which is
				    // then passed to the SkipOutToNext call after the loop.
				    while (reader.NodeType != XmlNodeType.EndElement)
				    {
						// The child's local name chooses which concrete mapping is created. These
						// are the same names WriteToXml picks from each entry's runtime type.
						switch (reader.LocalName)
						{
							case "CLIENT-SERVER-ARRAY-TYPE-MAPPING":
							    // The descriptor's add check runs first, and its result goes
							    // through BaseElement.EvaluateResultForException before the new
							    // child is returned and read.
							    ARObject arrayTypeMappingChild = (ARObject)CompositeTypeMappings.AddNewClientServerArrayTypeMapping();
								arrayTypeMappingChild.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							case "CLIENT-SERVER-RECORD-TYPE-MAPPING":
							    ARObject recordTypeMappingChild = (ARObject)CompositeTypeMappings.AddNewClientServerRecordTypeMapping();
								recordTypeMappingChild.ReadFromXml(reader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
						}
						// Skips whitespace or comments between children so the NodeType test sees
						// the next element or the end tag.
						reader.MoveToContent();
				    }					
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Optional child handled like APPLICATION-ERROR: reused if present, created otherwise,
			// and cleared when the element is missing.
			if (reader.IsStartElement("EMPTY-SIGNAL", reader.NamespaceURI))
			{
				ARObject newElement = (ARObject)(((IPropertyDescriptor<IEmptySignalMapping>)EmptySignal).Value ?? EmptySignal.SetNew());
				newElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (((IPropertyDescriptor<IEmptySignalMapping>)EmptySignal).Value != null)
			{
				((IPropertyDescriptor<IEmptySignalMapping>)EmptySignal).Clear();
			}
			// Same reuse, create or clear handling for the mapped operation reference child.
			if (reader.IsStartElement("MAPPED-OPERATION-IREF", reader.NamespaceURI))
			{
				ARObject newElement = (ARObject)(((IPropertyDescriptor<IOperationInSystemInstanceRef>)MappedOperationIref).Value ?? MappedOperationIref.SetNew());
				newElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (((IPropertyDescriptor<IOperationInSystemInstanceRef>)MappedOperationIref).Value != null)
			{
				((IPropertyDescriptor<IOperationInSystemInstanceRef>)MappedOperationIref).Clear();
			}
			((IListDescriptor<IClientServerPrimitiveTypeMapping>)PrimitiveTypeMappings).Clear();
			// Unlike the composite list, the loop body here has no name test, so every child
			// element becomes a primitive type mapping whatever its name.
			if (reader.IsStartElement("PRIMITIVE-TYPE-MAPPINGS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement)
				{
				    XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
				    reader.Read();
				    reader.MoveToContent();
				
				    while (reader.NodeType != XmlNodeType.EndElement)
				    {
						// AddNew uses the descriptor's single factory, so each entry is owned by
						// this mapping and goes through the descriptor's add check.
						ARObject newElement = (ARObject)PrimitiveTypeMappings.AddNew();
						newElement.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
				    }					
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			((IPropertyDescriptor<ISystemSignalGroup>)RequestGroupRef).Clear();
			// The reference was cleared unconditionally just above, so a missing REQUEST-GROUP-REF
			// leaves it empty. ReadObjectReferenceContent's result and the path and destination
			// strings it reports through out parameters are passed to Set together.
			if (reader.IsStartElement("REQUEST-GROUP-REF", reader.NamespaceURI))
			{
				string xmlPath, xmlDest;
				RequestGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out xmlPath, out xmlDest), xmlPath, xmlDest);
			}
			((IPropertyDescriptor<ISystemSignalGroup>)ResponseGroupRef).Clear();
			// Same clear-then-set handling for the response group reference.
			if (reader.IsStartElement("RESPONSE-GROUP-REF", reader.NamespaceURI))
			{
				string xmlPath, xmlDest;
				ResponseGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out xmlPath, out xmlDest), xmlPath, xmlDest);
			}
			// Read last, matching its last position in WriteToXml; reused, created or cleared like
			// the other optional children.
			if (reader.IsStartElement("SEQUENCE-COUNTER", reader.NamespaceURI))
			{
                ARObject newElement = (ARObject)(((IPropertyDescriptor<ISequenceCounterMapping>)SequenceCounter).Value ?? SequenceCounter.SetNew());
				newElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (((IPropertyDescriptor<ISequenceCounterMapping>)SequenceCounter).Value != null)
			{
				((IPropertyDescriptor<ISequenceCounterMapping>)SequenceCounter).Clear();
			}
		}
		#endregion

		#region Xml output methods

		/// <summary>
		/// Writes this class's child elements after the base class's content, in the order
		/// ReadFromXml tests them. Single children are written only when non-null, and lists only
		/// when they have entries, so an empty list produces no wrapper at all. Reading that output
		/// back leaves the list cleared, so a write-then-read round trip gives the same state.
		/// Values come from the static accessors or descriptors, so an attached state manager
		/// supplies them.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// Each child writes its own inner content; this method supplies the enclosing element
			// name.
			if (OpenAccessEnhancedGetapplicationError(this) != null)
			{
				writer.WriteStartElement("APPLICATION-ERROR");
				OpenAccessEnhancedGetapplicationError(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetclientId(this) != null)
			{
				writer.WriteStartElement("CLIENT-ID");
				OpenAccessEnhancedGetclientId(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			// The count goes through the descriptor, which reads the list through
			// OpenAccessEnhancedGetcompositeTypeMappings.
			if (((IListDescriptor<IClientServerCompositeTypeMapping>)CompositeTypeMappings).Count > 0)
			{
				writer.WriteStartElement("COMPOSITE-TYPE-MAPPINGS");
				// Each entry's runtime type chooses its element name. The reader's switch
				// recognises the same two names, so array and record mappings come back as their
				// own types after a round trip.
				foreach (ClientServerCompositeTypeMapping newChild in CompositeTypeMappings)
				{
					if (newChild is ClientServerArrayTypeMapping)
					{
						writer.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING");
					}
					else if (newChild is ClientServerRecordTypeMapping)
					{
						writer.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING");
					}
					newChild.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetemptySignal(this) != null)
			{
				writer.WriteStartElement("EMPTY-SIGNAL");
				OpenAccessEnhancedGetemptySignal(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetmappedOperationIref(this) != null)
			{
				writer.WriteStartElement("MAPPED-OPERATION-IREF");
				OpenAccessEnhancedGetmappedOperationIref(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			// All primitive entries share one element name, and the reader accepts any child name
			// inside this wrapper.
			if (((IListDescriptor<IClientServerPrimitiveTypeMapping>)PrimitiveTypeMappings).Count > 0)
			{
				writer.WriteStartElement("PRIMITIVE-TYPE-MAPPINGS");
				foreach (ClientServerPrimitiveTypeMapping newChild in PrimitiveTypeMappings)
				{
					writer.WriteStartElement("CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING");
					newChild.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// A reference is written only when its export path is non-empty. A reference whose
			// ExportInformation.Path is null or empty is left out of the output entirely.
			if (OpenAccessEnhancedGetrequestGroupRef(this) != null)
			{
				ObjectReferenceState referenceState = OpenAccessEnhancedGetrequestGroupRef(this).ReferenceState;
				ARPathExportInformation pathInfo = referenceState.ExportInformation;
				if (!string.IsNullOrEmpty(pathInfo.Path))
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetrequestGroupRef(this), "REQUEST-GROUP-REF");
			}
			// Same non-empty export path rule for the response group reference, checked inline.
			if (OpenAccessEnhancedGetresponseGroupRef(this) != null)
			{
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetresponseGroupRef(this).ReferenceState.ExportInformation.Path))
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetresponseGroupRef(this), "RESPONSE-GROUP-REF");
			}
			// Written last, matching its last position in ReadFromXml.
			if (OpenAccessEnhancedGetsequenceCounter(this) != null)
			{
				writer.WriteStartElement("SEQUENCE-COUNTER");
				OpenAccessEnhancedGetsequenceCounter(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		#endregion

		#region OpenAccess Enhancement

		/// <summary>
		/// Callback through which the state manager assigns a field by its absolute number.
		/// Subtracting the inherited count gives this class's slot from 0 to 8; any other result
		/// belongs to a base class and is forwarded. For example, if DataMapping reported 12
		/// managed fields, field 13 maps to slot 1 and sets clientId, while field 4 gives -8 and
		/// goes to the base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			// Slot numbers must keep the same order as the RegistryFieldInfo array in the static
			// constructor and the idx offsets in the accessors.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					applicationError = (ApplicationErrorMapping)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					clientId = (ClientIdMapping)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					compositeTypeMappings = (global::System.Collections.Generic.IList<ClientServerCompositeTypeMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 3:
					emptySignal = (EmptySignalMapping)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 4:
					mappedOperationIref = (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 5:
					primitiveTypeMappings = (global::System.Collections.Generic.IList<ClientServerPrimitiveTypeMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 6:
					requestGroupRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 7:
					responseGroupRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 8:
					sequenceCounter = (SequenceCounterMapping)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
 		}

		/// <summary>
		/// Counterpart of ReplaceField: it hands the current value of the numbered field to the
		/// state manager, uses the same slot arithmetic, and forwards numbers outside 0 to 8 to the
		/// base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, applicationError);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, clientId);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, compositeTypeMappings);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, emptySignal);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, mappedOperationIref);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, primitiveTypeMappings);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, requestGroupRef);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, responseGroupRef);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, sequenceCounter);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
 		}

		/// <summary>
		/// Factory registered with PersistentClassesRegistry in the static constructor. It uses the
		/// ORM-only parameterless constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
		    return new ClientServerToSignalGroupMapping();
		}

		/// <summary>
		/// Registers this class's persistent layout once for the type. The inherited count is read
		/// from DataMapping before registration, so the slot arithmetic used by every accessor is
		/// ready before any instance exists. The RegistryFieldInfo entries find the private fields
		/// by name through reflection. Renaming a field without updating its string would make
		/// Type.GetField return null for that entry.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static ClientServerToSignalGroupMapping()
		{
			// Must equal the number of RegistryFieldInfo entries and the literal 9 in
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 9;
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.DataMapping.OpenAccessEnhancedGetManagedFieldCount();

			// Entries are listed in slot order 0 to 8. Each pairs a private instance field with
			// the name of the property that exposes it.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] removeThis = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("applicationError", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ApplicationError"),
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("clientId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ClientId"),
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("compositeTypeMappings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "CompositeTypeMappings"),
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("emptySignal", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "EmptySignal"),
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("mappedOperationIref", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "MappedOperationIref"),
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("primitiveTypeMappings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "PrimitiveTypeMappings"),
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("requestGroupRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "RequestGroupRef"),
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("responseGroupRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ResponseGroupRef"),
																											   new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
																											   typeof(ClientServerToSignalGroupMapping).GetField("sequenceCounter", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "SequenceCounter")
																										   };
			// DataMapping is given as the persistent base type for this registration.
			global::System.Type removeT = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.DataMapping);

			// Registers the type together with its field list, its base type and the
			// CreateInstance factory.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ClientServerToSignalGroupMapping), null, removeThis, removeT, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Returns the total number of managed fields up to and including this class, which is the
		/// offset a derived class would start from. For example, with 12 inherited fields this
		/// returns 21, and this class uses numbers 12 to 20.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 9 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Creates an empty instance for the state manager, attaches the manager and resets the
		/// flags before returning it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
		    ClientServerToSignalGroupMapping instance = new ClientServerToSignalGroupMapping();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Overload without an object id; it builds the instance with the same three steps as the
		/// overload above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
		    ClientServerToSignalGroupMapping instance = new ClientServerToSignalGroupMapping();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Lets the base do the clone and only narrows the result type; this class adds no
		/// per-field work for clones.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientServerToSignalGroupMapping ct = (ClientServerToSignalGroupMapping)base.OpenAccessEnhancedMemberwiseClone();
			return ct;
		}

		/// <summary>
		/// Read accessor for slot 0. Without a state manager it returns the field. With one, a
		/// field the manager reports as not loaded is taken from GetObjectField, which is also
		/// given the current field value; a loaded field is returned directly. Every other Get
		/// accessor below follows this pattern with its own slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ApplicationErrorMapping OpenAccessEnhancedGetapplicationError(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (ApplicationErrorMapping)sm.GetObjectField(owner, idx, owner.applicationError);
			}
			return owner.applicationError;
		}

		/// <summary>
		/// Write accessor for slot 0. With a state manager the change goes through SetObjectField
		/// with the old and new values; without one the field is assigned directly. The other Set
		/// accessors follow the same pattern.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetapplicationError(ClientServerToSignalGroupMapping owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ApplicationErrorMapping value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.applicationError, value);
			else
				owner.applicationError = value;
		}

		/// <summary>
		/// Slot 1 read accessor, used by the ClientId descriptor and by WriteToXml.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientIdMapping OpenAccessEnhancedGetclientId(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (ClientIdMapping)sm.GetObjectField(owner, idx, owner.clientId);
			}
			return owner.clientId;
		}

		/// <summary>
		/// Slot 1 write accessor, reached through the ClientId descriptor's setter lambda.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetclientId(ClientServerToSignalGroupMapping owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ClientIdMapping value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.clientId, value);
			else
				owner.clientId = value;
		}

		/// <summary>
		/// Slot 2 read accessor. When loaded, it returns the list instance held in the field
		/// itself, so the composite descriptor and WriteToXml work on that collection directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<ClientServerCompositeTypeMapping> OpenAccessEnhancedGetcompositeTypeMappings(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (global::System.Collections.Generic.IList<ClientServerCompositeTypeMapping>)sm.GetObjectField(owner, idx, owner.compositeTypeMappings);
			}
			return owner.compositeTypeMappings;
		}

		/// <summary>
		/// Slot 2 write accessor; it replaces the list object as a whole instead of editing its
		/// entries.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcompositeTypeMappings(ClientServerToSignalGroupMapping owner, global::System.Collections.Generic.IList<ClientServerCompositeTypeMapping> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.compositeTypeMappings, value);
			else
				owner.compositeTypeMappings = value;
		}

		/// <summary>
		/// Slot 3 read accessor for the empty-signal child.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.EmptySignalMapping OpenAccessEnhancedGetemptySignal(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (EmptySignalMapping)sm.GetObjectField(owner, idx, owner.emptySignal);
			}
			return owner.emptySignal;
		}

		/// <summary>
		/// Slot 3 write accessor, reached through the EmptySignal descriptor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetemptySignal(ClientServerToSignalGroupMapping owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.EmptySignalMapping value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.emptySignal, value);
			else
				owner.emptySignal = value;
		}

		/// <summary>
		/// Slot 4 read accessor for the mapped operation reference child.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef OpenAccessEnhancedGetmappedOperationIref(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef)sm.GetObjectField(
					           owner, idx, owner.mappedOperationIref);
			}
			return owner.mappedOperationIref;
		}

		/// <summary>
		/// Slot 4 write accessor, reached through the MappedOperationIref descriptor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmappedOperationIref(ClientServerToSignalGroupMapping owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRef value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.mappedOperationIref, value);
			else
				owner.mappedOperationIref = value;
		}

		/// <summary>
		/// Slot 5 read accessor. Like slot 2, it returns the list instance held in the field when
		/// loaded, which the primitive descriptor edits in place.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<ClientServerPrimitiveTypeMapping> OpenAccessEnhancedGetprimitiveTypeMappings(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 5 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (global::System.Collections.Generic.IList<ClientServerPrimitiveTypeMapping>)sm.GetObjectField(owner, idx, owner.primitiveTypeMappings);
			}
			return owner.primitiveTypeMappings;
		}

		/// <summary>
		/// Slot 5 write accessor; it replaces the primitive list object as a whole.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetprimitiveTypeMappings(ClientServerToSignalGroupMapping owner, global::System.Collections.Generic.IList<ClientServerPrimitiveTypeMapping> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.primitiveTypeMappings, value);
			else
				owner.primitiveTypeMappings = value;
		}

		/// <summary>
		/// Slot 6 read accessor for the request-group reference, used by the RequestGroupRef
		/// descriptor and by WriteToXml's export path check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetrequestGroupRef(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 6 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)sm.GetObjectField(owner, idx, owner.requestGroupRef);
			}
			return owner.requestGroupRef;
		}

		/// <summary>
		/// Slot 6 write accessor, reached through the RequestGroupRef descriptor's setter lambda.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrequestGroupRef(ClientServerToSignalGroupMapping owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.requestGroupRef, value);
			else
				owner.requestGroupRef = value;
		}

		/// <summary>
		/// Slot 7 read accessor for the response-group reference; WriteToXml calls it several times
		/// per write.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetresponseGroupRef(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 7 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)sm.GetObjectField(owner, idx, owner.responseGroupRef);
			}
			return owner.responseGroupRef;
		}

		/// <summary>
		/// Slot 7 write accessor, reached through the ResponseGroupRef descriptor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetresponseGroupRef(ClientServerToSignalGroupMapping owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.responseGroupRef, value);
			else
				owner.responseGroupRef = value;
		}

		/// <summary>
		/// Slot 8 read accessor for the sequence-counter child, the last slot in this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SequenceCounterMapping OpenAccessEnhancedGetsequenceCounter(ClientServerToSignalGroupMapping owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int idx = 8 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, idx))
					return (SequenceCounterMapping)sm.GetObjectField(owner, idx, owner.sequenceCounter);
			}
			return owner.sequenceCounter;
		}

		/// <summary>
		/// Slot 8 write accessor, reached through the SequenceCounter descriptor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsequenceCounter(ClientServerToSignalGroupMapping owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SequenceCounterMapping value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.sequenceCounter, value);
			else
				owner.sequenceCounter = value;
		}
		#endregion

		#region Descriptor classes

		/// <summary>
		/// List descriptor for the composite mappings. The list holds two concrete types, so it
		/// offers an AddNew, TryAddNew and CheckAddNew method for each type instead of a single
		/// generic AddNew. Each of these is guarded by a check delegate taken from the checks
		/// object at construction.
		/// </summary>
		internal class CompositeTypeMappingsDescriptor : ListDescriptor<IClientServerCompositeTypeMapping, ClientServerCompositeTypeMapping>, ClientServerToSignalGroupMappingDescriptors.ICompositeTypeMappingsDescriptor
		{
			/// <summary>
			/// Compiled checks copied once in the constructor. Checks added to the
			/// CompositeTypeMappingsChecks object afterwards are not seen by this descriptor.
			/// </summary>
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewClientServerArrayTypeMapping;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewClientServerRecordTypeMapping;
			
			/// <summary>
			/// Passes a null mixed-content provider and the occurrence bounds to ListDescriptor,
			/// then reads each check property once, which compiles the expressions current at that
			/// moment.
			/// </summary>
			public CompositeTypeMappingsDescriptor(
				string propertyName,
				BaseElement owner,
				Func<BaseElement, IList<ClientServerCompositeTypeMapping>> getList,
				CompositeTypeMappingsChecks checks,
				bool IsVisible,
				byte minOccurence,
                byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible, (Func<BaseElement, IMixedContentDescriptor>)null, minOccurence, maxOccurence)
			{
				checkAddNewClientServerArrayTypeMapping = checks.CheckAddNewClientServerArrayTypeMapping;
				checkAddNewClientServerRecordTypeMapping = checks.CheckAddNewClientServerRecordTypeMapping;
			}

			#region CreateableTypes

			/// <summary>
			/// Lists the two creatable types, array first and then record, each with its add and
			/// check method. Code that only knows the generic descriptor can offer both types this
			/// way.
			/// </summary>
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IClientServerArrayTypeMapping), AddNewClientServerArrayTypeMapping, CheckAddNewClientServerArrayTypeMapping);
					yield return new CreationDelegate(typeof(IClientServerRecordTypeMapping), AddNewClientServerRecordTypeMapping, CheckAddNewClientServerRecordTypeMapping);
				}
			}

			#endregion


			#region ICompositeTypeMappingsDescriptor Members

			/// <summary>
			/// Throwing form: it runs TryAddNew and passes the result to
			/// BaseElement.EvaluateResultForException before returning the new element.
			/// </summary>
			public IClientServerArrayTypeMapping AddNewClientServerArrayTypeMapping()
			{
				IClientServerArrayTypeMapping returnValue;
				BaseElement.EvaluateResultForException(TryAddNewClientServerArrayTypeMapping(out returnValue));
				return returnValue;
			}

			/// <summary>
			/// TryAddNewGeneric gets a factory that builds the mapping with the descriptor's owner
			/// cast to ClientServerToSignalGroupMapping, together with the captured check. The
			/// check outcome is returned and the new element comes back through value.
			/// </summary>
			public ElementCheckResult TryAddNewClientServerArrayTypeMapping(out IClientServerArrayTypeMapping value)
			{
				return TryAddNewGeneric<ClientServerArrayTypeMapping, IClientServerArrayTypeMapping>(owner => new ClientServerArrayTypeMapping((ClientServerToSignalGroupMapping)owner), checkAddNewClientServerArrayTypeMapping, out value);
			}
			
			/// <summary>
			/// Evaluates the captured array check through CheckAddNewGeneric without creating
			/// anything.
			/// </summary>
			public ElementCheckResult CheckAddNewClientServerArrayTypeMapping()
			{
				return CheckAddNewGeneric(checkAddNewClientServerArrayTypeMapping);
			}
			/// <summary>
			/// Record counterpart of AddNewClientServerArrayTypeMapping, with the same order: try
			/// first, then evaluate the result.
			/// </summary>
			public IClientServerRecordTypeMapping AddNewClientServerRecordTypeMapping()
			{
				IClientServerRecordTypeMapping returnValue;
				BaseElement.EvaluateResultForException(TryAddNewClientServerRecordTypeMapping(out returnValue));
				return returnValue;
			}

			/// <summary>
			/// Record counterpart of the array TryAddNew; its factory builds a
			/// ClientServerRecordTypeMapping owned by the cast owner.
			/// </summary>
			public ElementCheckResult TryAddNewClientServerRecordTypeMapping(out IClientServerRecordTypeMapping value)
			{
				return TryAddNewGeneric<ClientServerRecordTypeMapping, IClientServerRecordTypeMapping>(owner => new ClientServerRecordTypeMapping((ClientServerToSignalGroupMapping)owner), checkAddNewClientServerRecordTypeMapping, out value);
			}
			
			/// <summary>
			/// Evaluates the captured record check without adding an element.
			/// </summary>
			public ElementCheckResult CheckAddNewClientServerRecordTypeMapping()
			{
				return CheckAddNewGeneric(checkAddNewClientServerRecordTypeMapping);
			}
			#endregion

			/// <summary>
			/// Keeps the add checks as expression trees so that several custom checks can be
			/// combined before they are compiled.
			/// </summary>
			internal class CompositeTypeMappingsChecks : ListDescriptor<IClientServerCompositeTypeMapping, ClientServerCompositeTypeMapping>.Checks
			{
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewClientServerArrayTypeMapping;
				/// <summary>
				/// Stores the result of combining the existing array check expression with the new
				/// one through ExpressionHelper.CombineWithoutParam.
				/// </summary>
				internal void AddCheckAddNewClientServerArrayTypeMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewClientServerArrayTypeMapping = ExpressionHelper.CombineWithoutParam(checkAddNewClientServerArrayTypeMapping, customCheckAddNew);					
				}
				/// <summary>
				/// Compiles the current expression each time it is read. The descriptor reads it
				/// only in its constructor, so custom checks must be added before that descriptor
				/// is created.
				/// </summary>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewClientServerArrayTypeMapping
				{
					get
					{
						return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewClientServerArrayTypeMapping);
					}
				}
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewClientServerRecordTypeMapping;
				/// <summary>
				/// Record counterpart of AddCheckAddNewClientServerArrayTypeMapping, combining into
				/// the record check expression.
				/// </summary>
				internal void AddCheckAddNewClientServerRecordTypeMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewClientServerRecordTypeMapping = ExpressionHelper.CombineWithoutParam(checkAddNewClientServerRecordTypeMapping, customCheckAddNew);					
				}
				/// <summary>
				/// Compiles the record check expression on each read, with the same rule that
				/// checks must be added before the descriptor is constructed.
				/// </summary>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewClientServerRecordTypeMapping
				{
					get
					{
						return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewClientServerRecordTypeMapping);
					}
				}
			}
		}

		#endregion
	}
	#endregion
}
