/*
 * Stores, edits and serializes one mapping element that links a data element instance reference to
 * a system signal group and an optional composite type mapping. The three values live in private
 * fields that the ORM manages. Each field is read and written only through a static get/set pair,
 * which goes through the attached state manager when there is one and otherwise touches the field
 * directly. Lazily built property descriptors wrap those pairs for callers. ReadFromXml and
 * WriteToXml handle DATA-ELEMENT-IREF, SIGNAL-GROUP-REF and TYPE-MAPPING in the same order after
 * the base part, and the static constructor registers the fields at slot offsets that the
 * accessors and the replace/provide switches must match.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
	// Slots 0, 1 and 2 past the inherited field count belong to dataElementIref, signalGroupRef
	// and typeMapping. The static constructor, the six static accessors and both field switches
	// must agree on that numbering.
	[Telerik.OpenAccess.Persistent]
	#pragma warning disable 612, 618
	[ContextIDAttribute(101,500,134)]
	#pragma warning restore 612, 618
	public class SenderReceiverToSignalGroupMapping : DataMapping, torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderReceiverToSignalGroupMapping
	{
		// <summary>
		// Constructor for the OpenAccess-framework (ORM).
		// </summary>
		[Obsolete("Only ORM purposes")]
		protected SenderReceiverToSignalGroupMapping()
		{
		}
		
		#region Constructors / Destructor
		
		/// <summary>
		/// The owner is handed to the DataMapping base; all three fields start null, so each
		/// descriptor reports no value until it is set or read from XML.
		/// </summary>
		public SenderReceiverToSignalGroupMapping(BaseElement owner)
				: base(owner)
		{
		}
		
		#endregion
		
		/// <summary>
		/// copy constructor for Copy&amp;Paste and base for other copy constructors
		/// </summary>
		protected SenderReceiverToSignalGroupMapping(SenderReceiverToSignalGroupMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base((DataMapping)source, newOwner, copyProtocol)
		{
		}
		
	#pragma warning disable 1591

		#region Properties

		/// <summary>
		/// Slot 0 after the inherited fields; always go through
		/// OpenAccessEnhancedGet/SetdataElementIref so a state manager, when attached, sees loads
		/// and changes.
		/// </summary>
		private VariableDataPrototypeInSystemInstanceRef dataElementIref; 
	
	#pragma warning restore 1591

		/// <summary>
		/// Gets the read-only descriptor for the DataElementIref property.
		/// </summary>
		[UncheckedGetterAttribute]
		public ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> DataElementIref
		{
			// The descriptor is built on first access and cached, so later calls return the same
			// instance. Its lambdas receive the owner, cast it back to this class and go through
			// the static accessors rather than the field.
			get
			{
				#region Temp Code

				#pragma warning disable 162
				if(dataElementIrefDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>.Checks();
					// The third lambda creates a new instance reference owned by this mapping;
					// DataElementIref.SetNew in ReadFromXml relies on it when no reference exists
					// yet.
					var descriptor = new CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef>(
						"DataElementIref",
						this, 
						owner => OpenAccessEnhancedGetdataElementIref((SenderReceiverToSignalGroupMapping)owner), 
						(owner, value) => OpenAccessEnhancedSetdataElementIref((SenderReceiverToSignalGroupMapping)owner, (VariableDataPrototypeInSystemInstanceRef)value), 
						owner => new VariableDataPrototypeInSystemInstanceRef((SenderReceiverToSignalGroupMapping)owner), 
						checks, 
						true, 
						true);
					dataElementIrefDescriptor = descriptor;
				}
				return dataElementIrefDescriptor;
				#pragma warning restore 162

				#endregion Temp Code
			}
		}
		
		private CreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef, VariableDataPrototypeInSystemInstanceRef> dataElementIrefDescriptor = null;
	#pragma warning disable 1591

		/// <summary>
		/// Slot 1; holds an ObjectReference rather than the signal group itself, so the target is
		/// kept as a reference with an export path that WriteToXml checks.
		/// </summary>
		private ObjectReference signalGroupRef; 
	
	#pragma warning restore 1591

		/// <summary>
		/// Gets the read-only descriptor for the SignalGroupRef property.
		/// </summary>
		[UncheckedGetterAttribute]
		public IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignalGroup> SignalGroupRef
		{
			// Cached like DataElementIref; the setter lambda casts the incoming value to
			// ObjectReference before passing it to the static setter.
			get
			{
				#region Temp Code

				#pragma warning disable 162
				if(signalGroupRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignalGroup>.Checks();
					var descriptor = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignalGroup>(
						"SignalGroupRef",
						this, 
						owner => OpenAccessEnhancedGetsignalGroupRef((SenderReceiverToSignalGroupMapping)owner), 
						(owner, value) => OpenAccessEnhancedSetsignalGroupRef((SenderReceiverToSignalGroupMapping)owner, (ObjectReference)value), 
						checks, 
						true, 
						true);
					signalGroupRefDescriptor = descriptor;
				}
				return signalGroupRefDescriptor;
				#pragma warning restore 162

				#endregion Temp Code
			}
		}
		
		private ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignalGroup> signalGroupRefDescriptor = null;
	#pragma warning disable 1591

		/// <summary>
		/// Slot 2; ReadFromXml and WriteToXml handle it as either a SenderRecArrayTypeMapping or a
		/// SenderRecRecordTypeMapping.
		/// </summary>
		private SenderRecCompositeTypeMapping typeMapping; 
	
	#pragma warning restore 1591

		/// <summary>
		/// Gets the read-only descriptor for the TypeMapping property.
		/// </summary>
		[UncheckedGetterAttribute]
		public SenderReceiverToSignalGroupMappingDescriptors.ITypeMappingDescriptor TypeMapping
		{
			get
			{
				#region Temp Code

				#pragma warning disable 162
				if(typeMappingDescriptor == null)
				{
					var checks = new TypeMappingDescriptor.TypeMappingChecks();
					// The nested TypeMappingDescriptor is used here instead of a generic
					// descriptor so callers get one SetNew method per variant. The two true
					// arguments map to IsVisible and isMandatory in its constructor.
					var descriptor = new TypeMappingDescriptor(
						"TypeMapping",
						this, 
						owner => OpenAccessEnhancedGettypeMapping((SenderReceiverToSignalGroupMapping)owner), 
						(owner, value) => OpenAccessEnhancedSettypeMapping((SenderReceiverToSignalGroupMapping)owner, (SenderRecCompositeTypeMapping)value), 
						checks, 
						true, 
						true);
					typeMappingDescriptor = descriptor;
				}
				return typeMappingDescriptor;
				#pragma warning restore 162

				#endregion Temp Code
			}
		}
		
		private TypeMappingDescriptor typeMappingDescriptor = null;
		
		#endregion
		#pragma warning restore 1591
		
		#region OwnerChange
		/// <summary>
		/// Unchecked Create-method, which is also used for defaults and multi selection creations. For details see <see cref="BaseElement.CreateElementForCopy"/>.
		/// </summary>
		/// <param name="newOwner"><inheritdoc cref="BaseElement.CreateElementForCopy"/></param>
		/// <param name="copyProtocol"><inheritdoc cref="BaseElement.CreateElementForCopy"/></param>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Delegates to the protected copy constructor, which only forwards to the DataMapping
			// copy constructor; nothing in this class copies the three fields itself.
			return new SenderReceiverToSignalGroupMapping(this, newOwner, copyProtocol);
		}

		#endregion OwnerChange

		#region Persistence

		/// <summary>
		/// Fill the current <see cref="BaseElement"/> with the metadata of the passed XML. For details see <see cref="BaseElement.ReadFromXml"/>.
		/// </summary>
		/// <param name="reader"><inheritdoc cref="BaseElement.ReadFromXml"/></param>
		/// <param name="header">Contains the tag Version and additional information of the <see cref="BaseElement"/>-Parameters.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base part is read first. After it, each optional child is matched only at the
			// reader's current position, so the children are expected in the order iref, signal
			// group ref, type mapping.
			base.ReadFromXml(reader, header);
			// An existing iref object is reused and refilled, so its identity is kept across
			// re-reads; SetNew creates one owned by this mapping only when none exists.
			if(reader.IsStartElement("DATA-ELEMENT-IREF", reader.NamespaceURI))
			{
				ARObject newMemberDataElementIref = (ARObject)DataElementIref.Value;
				if(newMemberDataElementIref == null)
				{
					newMemberDataElementIref = (ARObject)DataElementIref.SetNew();
				}
				newMemberDataElementIref.ReadFromXml(reader);
				// After the child has read its own content, the helper moves the reader on so the
				// next IsStartElement check sees the following sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if(DataElementIref.Value != null)
			{
				// An absent element clears the stored iref, so reading a document replaces the
				// previous state instead of merging with it.
				DataElementIref.Clear();
			}

			// Unlike the other two fields, the reference is cleared unconditionally before the
			// check, so a missing SIGNAL-GROUP-REF always leaves it empty.
			SignalGroupRef.Clear();
			if(reader.IsStartElement("SIGNAL-GROUP-REF", reader.NamespaceURI))
			{
				string refId;
				string baseType;
				// The helper's result, together with the refId and baseType it reports through the
				// out parameters, are all handed to Set.
				SignalGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refId, out baseType), refId, baseType);
			}
			
			if(reader.IsStartElement("TYPE-MAPPING", reader.NamespaceURI))
			{
				// A self-closing TYPE-MAPPING holds no variant. It is treated
				// like an absent element and clears the current mapping.
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
					if (TypeMapping.Value != null)
					{
						TypeMapping.Clear();
					}
				}
				else
				{
					// Read steps inside the TYPE-MAPPING wrapper, and MoveToContent skips
					// whitespace so that LocalName is the variant element's name.
					reader.Read();
					reader.MoveToContent();
					// Only the two variant names are matched; any other child falls through with
					// the current mapping left as it was before the outer skip.
					switch (reader.LocalName)
					{
						case "SENDER-REC-ARRAY-TYPE-MAPPING":
						{
							ARObject newMemberTypeMapping = (ARObject)TypeMapping.Value;
							// If the stored variant is the other kind, it is deleted before a new
							// one is made. For example, a stored record mapping meeting
							// SENDER-REC-ARRAY-TYPE-MAPPING is deleted, an array mapping is
							// created via SetNew, and that mapping is then filled from XML.
							if(newMemberTypeMapping != null && !(newMemberTypeMapping is SenderRecArrayTypeMapping))
							{
							 	newMemberTypeMapping.Delete();
								newMemberTypeMapping = null;
							}
							if(newMemberTypeMapping == null)
							{
								newMemberTypeMapping = (ARObject)TypeMapping.SetNewSenderRecArrayTypeMapping();
							}
							newMemberTypeMapping.ReadFromXml(reader);
							// This skip leaves the variant element; the skip after the switch then
							// leaves the TYPE-MAPPING wrapper.
							XmlReaderHelper.SkipOutToNext(reader);
							break;
						}
						case "SENDER-REC-RECORD-TYPE-MAPPING":
						{
							ARObject newMemberTypeMapping = (ARObject)TypeMapping.Value;
							// Same replace-or-reuse rule as the array case, with the roles of the
							// two variants swapped.
							if(newMemberTypeMapping != null && !(newMemberTypeMapping is SenderRecRecordTypeMapping))
							{
							 	newMemberTypeMapping.Delete();
								newMemberTypeMapping = null;
							}
							if(newMemberTypeMapping == null)
							{
								newMemberTypeMapping = (ARObject)TypeMapping.SetNewSenderRecRecordTypeMapping();
							}
							newMemberTypeMapping.ReadFromXml(reader);
							XmlReaderHelper.SkipOutToNext(reader);
							break;
						}
					}
					// Closes out the wrapper, whether or not a variant case matched.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			else if(TypeMapping.Value != null)
			{
				// No TYPE-MAPPING element means no type mapping, so any stored one is cleared.
				TypeMapping.Clear();
			}
		}

		/// <summary>
		/// Write the current <see cref="BaseElement"/> object to the passed XML-Writer. For details see <see cref="BaseElement.WriteToXml"/>.
		/// </summary>
		/// <param name="writer"><inheritdoc cref="BaseElement.WriteToXml"/></param>
		public override void WriteToXml(XmlWriter writer)
		{
			// Elements are written in the same order that ReadFromXml expects, so written output
			// can be read back.
			base.WriteToXml(writer);
			if(OpenAccessEnhancedGetdataElementIref(this) != null)
			{
				writer.WriteStartElement("DATA-ELEMENT-IREF");
				OpenAccessEnhancedGetdataElementIref(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			// A reference whose export path is null or empty is not written at all, so a set but
			// pathless reference drops out of the XML.
			if(OpenAccessEnhancedGetsignalGroupRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetsignalGroupRef(this).ReferenceState.ExportInformation.Path))
			{
				XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsignalGroupRef(this), "SIGNAL-GROUP-REF");
			}
			if(OpenAccessEnhancedGettypeMapping(this) != null)
			{
				// The wrapper and the variant element are both opened here; the two
				// WriteEndElement calls below close the variant first and then the wrapper.
				writer.WriteStartElement("TYPE-MAPPING");
				if(OpenAccessEnhancedGettypeMapping(this) is SenderRecArrayTypeMapping)
				{
					writer.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING");
				}
				else if(OpenAccessEnhancedGettypeMapping(this) is SenderRecRecordTypeMapping)
				{
					writer.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING");
				}
				// The variant writes its own children inside the element opened above.
				OpenAccessEnhancedGettypeMapping(this).WriteToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
		}
		#endregion

	#pragma warning disable 1591
		
		#region OpenAccess
		#region Accessors for relations
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static VariableDataPrototypeInSystemInstanceRef OpenAccessEnhancedGetdataElementIref(SenderReceiverToSignalGroupMapping owner)
		{
			// With a state manager attached and the field not yet loaded, the value comes from the
			// state manager; otherwise, including for objects with no state manager, the field is
			// returned as is.
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Absolute field number. For example, if DataMapping manages 5 fields,
				// dataElementIref is 5, signalGroupRef 6 and typeMapping 7.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
				{
					return (VariableDataPrototypeInSystemInstanceRef)sm.GetObjectField(owner, index, owner.dataElementIref);
				}
			}
			return owner.dataElementIref;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataElementIref(SenderReceiverToSignalGroupMapping owner, VariableDataPrototypeInSystemInstanceRef value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// With a state manager, the old and new values are passed to it and the field is
				// not assigned here; without one, the field is set directly.
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.dataElementIref, (VariableDataPrototypeInSystemInstanceRef) value);
			}
			else
			{
				owner.dataElementIref = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetsignalGroupRef(SenderReceiverToSignalGroupMapping owner)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 1, read the same way as the iref.
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
				{
					return (ObjectReference)sm.GetObjectField(owner, index, owner.signalGroupRef);
				}
			}
			return owner.signalGroupRef;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsignalGroupRef(SenderReceiverToSignalGroupMapping owner, ObjectReference value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 1 setter; same rule as the iref setter.
				sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.signalGroupRef, (ObjectReference) value);
			}
			else
			{
				owner.signalGroupRef = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static SenderRecCompositeTypeMapping OpenAccessEnhancedGettypeMapping(SenderReceiverToSignalGroupMapping owner)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 2, read the same way as the other two.
				int index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
				{
					return (SenderRecCompositeTypeMapping)sm.GetObjectField(owner, index, owner.typeMapping);
				}
			}
			return owner.typeMapping;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettypeMapping(SenderReceiverToSignalGroupMapping owner, SenderRecCompositeTypeMapping value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 2 setter; same rule as the others.
				sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.typeMapping, (SenderRecCompositeTypeMapping) value);
			}
			else
			{
				owner.typeMapping = value;
			}
		}
		
		#endregion
		#region OpenAccess_methods_defined_in_enhanced_code

		/// <summary>
		/// Set once in the static constructor from DataMapping's managed count; every slot index in
		/// this class is offset by it.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// fieldNumber is absolute; subtracting the inherited count gives the local slot. Any
			// result other than 0 to 2, including negative values for base fields, goes to the
			// base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// The state manager supplies the value, which is assigned straight to the field
				// without going through the setter.
				case 0:
					dataElementIref = (torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.VariableDataPrototypeInSystemInstanceRef)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 1:
					signalGroupRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 2:
					typeMapping = (SenderRecCompositeTypeMapping)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirrors the replace switch: the current field value is handed to the state manager
			// for the same slot numbers.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, dataElementIref);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, signalGroupRef);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, typeMapping);
					return;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the ORM-only constructor, so the instance has no owner. The static constructor
			// registers this method as the factory.
			return new SenderReceiverToSignalGroupMapping();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		static SenderReceiverToSignalGroupMapping()
		{
			// Order matters: the inherited count must be read from DataMapping before slots are
			// described. The fieldData entries must stay in slot order 0, 1, 2. The field names
			// are looked up by reflection, so renaming a private field without changing its string
			// here makes GetField return null.
			OpenAccessEnhancedSlotCount = 3;
			OpenAccessEnhancedInheritedFieldCount = DataMapping.OpenAccessEnhancedGetManagedFieldCount();
			var fieldData = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
			fieldData[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderReceiverToSignalGroupMapping).GetField("dataElementIref", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataElementIref");
			fieldData[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderReceiverToSignalGroupMapping).GetField("signalGroupRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SignalGroupRef");
			fieldData[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderReceiverToSignalGroupMapping).GetField("typeMapping", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "TypeMapping");
			Type baseType = typeof(DataMapping);
			Type metaType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.SenderReceiverToSignalGroupMapping), metaType, fieldData, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		#endregion
		#region PersistenceCapable
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The id argument is not used here; both overloads attach the state manager first and
			// then call OpenAccessEnhancedReplaceFlags.
			SenderReceiverToSignalGroupMapping _self = new SenderReceiverToSignalGroupMapping();
			_self.OpenAccessEnhancedReplaceStateManager(stateManager);
			_self.OpenAccessEnhancedReplaceFlags();
			return _self;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			SenderReceiverToSignalGroupMapping _self = new SenderReceiverToSignalGroupMapping();
			_self.OpenAccessEnhancedReplaceStateManager(stateManager);
			_self.OpenAccessEnhancedReplaceFlags();
			return _self;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone beyond the cast to this type.
			SenderReceiverToSignalGroupMapping cloned = (SenderReceiverToSignalGroupMapping)base.OpenAccessEnhancedMemberwiseClone();
			return cloned;
		}
		#endregion
		#endregion
		
		#region Class Descriptors
        /// <summary>
        /// Extends the generic descriptor with typed SetNew, TrySetNew and CheckSetNew methods for
        /// each of the two composite type mapping variants.
        /// </summary>
        internal class TypeMappingDescriptor : PropertyDescriptor<ISenderRecCompositeTypeMapping, SenderRecCompositeTypeMapping>, 
                                                SenderReceiverToSignalGroupMappingDescriptors.ITypeMappingDescriptor
        {
            public TypeMappingDescriptor(string propertyName, BaseElement owner, 
                                        Func<BaseElement, SenderRecCompositeTypeMapping> fieldGetter, Action<BaseElement, SenderRecCompositeTypeMapping> fieldSetter,
                                        TypeMappingChecks checks, bool IsVisible, bool isMandatory)
                : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                // The checks property compiles its expression on every read. Capturing the
                // delegates here means checks added to the checks object later are not seen by
                // this descriptor.
                checkSetNewSenderRecArrayTypeMapping = checks.CheckSetNewSenderRecArrayTypeMapping;
                checkSetNewSenderRecRecordTypeMapping = checks.CheckSetNewSenderRecRecordTypeMapping;
            }
            readonly Func<BaseElement, ElementCheckResult> checkSetNewSenderRecArrayTypeMapping;

            readonly Func<BaseElement, ElementCheckResult> checkSetNewSenderRecRecordTypeMapping;

            /// <inheritdoc/>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    // Lists both variants, each with its creating method and its check, so generic
                    // callers can offer either one.
                    yield return new CreationDelegate(typeof(ISenderRecArrayTypeMapping), SetNewSenderRecArrayTypeMapping, CheckSetNewSenderRecArrayTypeMapping);
                    yield return new CreationDelegate(typeof(ISenderRecRecordTypeMapping), SetNewSenderRecRecordTypeMapping, CheckSetNewSenderRecRecordTypeMapping);
                }
            }

           /// <summary>
            /// Checked SetNew method for the property TypeMapping
            /// </summary>
            /// <returns>Results in a new element of type ISenderRecArrayTypeMapping</returns>
            public ISenderRecArrayTypeMapping SetNewSenderRecArrayTypeMapping()
            {
                ISenderRecArrayTypeMapping newObject;
                // The Try result is passed to BaseElement.EvaluateResultForException, which
                // decides whether to throw; otherwise newObject holds the created element.
                BaseElement.EvaluateResultForException(TrySetNewSenderRecArrayTypeMapping(out newObject));
                return newObject;
            }

            /// <summary>
            /// Checked TrySetNew method for the property TypeMapping.
            /// </summary>
            /// <param name="value">out parameter for the new element of type ISenderRecArrayTypeMapping</param>
            /// <returns>Returns the result of checkSetNewSenderRecArrayTypeMapping</returns>
            public ElementCheckResult TrySetNewSenderRecArrayTypeMapping(out ISenderRecArrayTypeMapping value)
            {
                // TrySetNewGeneric receives a factory that builds an array mapping owned by the
                // descriptor's owner, cast back to this class, along with the check captured at
                // construction.
                return TrySetNewGeneric(owner => new SenderRecArrayTypeMapping((SenderReceiverToSignalGroupMapping)owner), checkSetNewSenderRecArrayTypeMapping, out value);
            }

            /// <summary>
            /// Execute the checkSetNew delegate for the Property TypeMapping of type ISenderRecArrayTypeMapping
            /// </summary>
            /// <returns>Results in an <see cref="ElementCheckResult"/></returns>
            public ElementCheckResult CheckSetNewSenderRecArrayTypeMapping()
            {
                // Runs only the captured check without creating anything, so callers can test
                // whether SetNew would be allowed.
                return CheckSetNewGeneric(checkSetNewSenderRecArrayTypeMapping);
            }
           /// <summary>
            /// Checked SetNew method for the property TypeMapping
            /// </summary>
            /// <returns>Results in a new element of type ISenderRecRecordTypeMapping</returns>
            public ISenderRecRecordTypeMapping SetNewSenderRecRecordTypeMapping()
            {
                ISenderRecRecordTypeMapping newObject;
                // Same flow as the array variant: a failing result is passed on for evaluation
                // before the new element is returned.
                BaseElement.EvaluateResultForException(TrySetNewSenderRecRecordTypeMapping(out newObject));
                return newObject;
            }

            /// <summary>
            /// Checked TrySetNew method for the property TypeMapping.
            /// </summary>
            /// <param name="value">out parameter for the new element of type ISenderRecRecordTypeMapping</param>
            /// <returns>Returns the result of checkSetNewSenderRecRecordTypeMapping</returns>
            public ElementCheckResult TrySetNewSenderRecRecordTypeMapping(out ISenderRecRecordTypeMapping value)
            {
                // Same as the array case, but the factory builds a SenderRecRecordTypeMapping.
                return TrySetNewGeneric(owner => new SenderRecRecordTypeMapping((SenderReceiverToSignalGroupMapping)owner), checkSetNewSenderRecRecordTypeMapping, out value);
            }

            /// <summary>
            /// Execute the checkSetNew delegate for the Property TypeMapping of type ISenderRecRecordTypeMapping
            /// </summary>
            /// <returns>Results in an <see cref="ElementCheckResult"/></returns>
            public ElementCheckResult CheckSetNewSenderRecRecordTypeMapping()
            {
                // Check-only counterpart for the record variant.
                return CheckSetNewGeneric(checkSetNewSenderRecRecordTypeMapping);
            }
            /// <summary>Checks for TypeMappingDescriptor</summary>
            internal class TypeMappingChecks : PropertyDescriptor<ISenderRecCompositeTypeMapping, SenderRecCompositeTypeMapping>.Checks
            {
                /// <summary>
                /// CheckSetNew for the SetNewSenderRecArrayTypeMapping Method
                /// </summary>
                global::System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewSenderRecArrayTypeMapping = null;

                /// <summary>
                /// CheckSetNew for the SetNewSenderRecRecordTypeMapping Method
                /// </summary>
                global::System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewSenderRecRecordTypeMapping = null;

                /// <summary>
                /// AddCheckSetNew for the SetNewSenderRecArrayTypeMapping Method
                /// </summary>
                /// <param name="customCheckSetNew">New check method for the SetNew method</param>
                internal void AddCheckSetNewSenderRecArrayTypeMapping(global::System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // Each call folds the new expression into the stored one, so added checks
                    // accumulate instead of replacing each other.
                    checkSetNewSenderRecArrayTypeMapping = ExpressionHelper.CombineWithoutParam(checkSetNewSenderRecArrayTypeMapping, customCheckSetNew);
                }

                /// <summary>
                /// Return the CheckSetNew 
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewSenderRecArrayTypeMapping
                {
                    // The expression is compiled again on every read; read it once and keep the
                    // delegate, as the descriptor constructor does.
                    get { return ExpressionHelper.CompileExpression(checkSetNewSenderRecArrayTypeMapping); }
                }                /// <summary>
                /// AddCheckSetNew for the SetNewSenderRecRecordTypeMapping Method
                /// </summary>
                /// <param name="customCheckSetNew">New check method for the SetNew method</param>
                internal void AddCheckSetNewSenderRecRecordTypeMapping(global::System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // Accumulates record-variant checks the same way as the array-variant method.
                    checkSetNewSenderRecRecordTypeMapping = ExpressionHelper.CombineWithoutParam(checkSetNewSenderRecRecordTypeMapping, customCheckSetNew);
                }

                /// <summary>
                /// Return the CheckSetNew 
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewSenderRecRecordTypeMapping
                {
                    // Also compiles on every read; the descriptor constructor reads it once.
                    get { return ExpressionHelper.CompileExpression(checkSetNewSenderRecRecordTypeMapping); }
                }            }
        }
		#endregion
	}
}

#pragma warning restore 1591
