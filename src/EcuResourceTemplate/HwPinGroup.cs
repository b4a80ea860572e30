/*
 * Stores one pin group of ECU hardware as a persistent entity, and reads and writes it as AUTOSAR
 * XML. It owns five fields: attribute values, category references, a type reference, a content
 * object and a variation point. Editors reach these fields through descriptor properties. Each
 * descriptor is built on first use, and its getter and setter lambdas call the static
 * OpenAccessEnhanced accessors. Those accessors either hand a field to the attached Telerik
 * OpenAccess state manager or, when none is attached, read and write the plain field. ReadFromXml
 * and WriteToXml handle the child elements in the same fixed order, so a written group can be read
 * back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
	/// <summary>
	///  Physical container for a group of pins of an Ecu Hardware.
	/// </summary>
	//--------------------- M2 Element Decorations -----------------------
	[ContextID(101, 500, 110)]
	//--------------------------------------------------------------------
    [global::Telerik.OpenAccess.PersistentAttribute()]
	public class HwPinGroup : Identifiable, IHwPinGroup, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Starts as an empty list, so an element with no state manager attached still has a usable
		/// reference list. It is managed field offset 1 in the accessors, in ReplaceField and
		/// ProvideField, and in the registration array.
		/// </summary>
		private IList<ObjectReference> hwCategoryRefs = new List<ObjectReference>();
		/// <summary>
		/// Managed field offset 0. Like hwCategoryRefs, it starts empty so that adding values works
		/// before the element is persisted.
		/// </summary>
		private IList<HwAttributeValue> hwAttributeValues = new List<HwAttributeValue>();
		#region Constructors and destructors
        /// <summary>
        /// Parameterless constructor that only sets up base state. OpenAccessEnhancedCreateInstance
        /// and both OpenAccessEnhancedNewInstance overloads call it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected HwPinGroup() : base()
		{
		}

		/// <summary>
		/// Builds the element's name from the owner and the literal "HwPinGroup" through
		/// ElementNameHelper.CreateNewDefaultName, then hands it to the named constructor.
		/// </summary>
		public HwPinGroup(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{}

		/// <summary>
		/// Returns the fixed base name used by the owner-only constructor.
		/// </summary>
		private static string DefaultName 
		{
			get
			{
				string defaultName = "HwPinGroup";
				return defaultName;
			}
		}

		/// <summary>
		/// Passes the name and owner to Identifiable; this class adds nothing at construction
		/// beyond the field initializers.
		/// </summary>
		public HwPinGroup(string name, BaseElement owner)
			: base(name, owner)
		{}

			/// <summary>
			/// Copy constructor reached only through CreateElementForCopy. Source, new owner and
			/// copy protocol all go to the Identifiable copy constructor; this body adds no steps
			/// of its own.
			/// </summary>
			protected HwPinGroup(HwPinGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{}
		#endregion

		// M2 PROPERTY : HwPinGroupContent
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private HwPinGroupContent hwPinGroupContent;
		/// <summary>
		/// Cache for the HwPinGroupContent descriptor. It stays null until the property is first
		/// read, and the same instance is returned from then on.
		/// </summary>
		private ICreateablePropertyDescriptor<IHwPinGroupContent> hwPinGroupContentDescriptor;
		[UncheckedGetter()]
		public ICreateablePropertyDescriptor<IHwPinGroupContent> HwPinGroupContent
		{
			get
			{
				// Builds the descriptor once on first access. Later reads return the cached
				// object, so each HwPinGroup has one descriptor per property.
				if (hwPinGroupContentDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IHwPinGroupContent, HwPinGroupContent>.Checks();

					// The getter and setter go through the static accessors rather than the field,
					// so a persisted element loads and records changes through its state manager.
					// The creator makes a new HwPinGroupContent owned by this group. The
					// descriptor is marked mandatory.
					var descr = new CreateablePropertyDescriptor<IHwPinGroupContent, HwPinGroupContent>("HwPinGroupContent",
					  owner: 	this,
					  getter: (owner) => OpenAccessEnhancedGethwPinGroupContent((HwPinGroup)owner),
					  setter: (owner, value) => {OpenAccessEnhancedSethwPinGroupContent((HwPinGroup)owner, value);},
 					  creator: (owner) => new HwPinGroupContent(((HwPinGroup)owner)),
					  checks: checks,
		  			  isVisible: true,
					  isMandatory: true);
					hwPinGroupContentDescriptor = descr;
				}
				return hwPinGroupContentDescriptor;
			}
		}

		// M2 PROPERTY : VariationPoint
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private VariationPoint variationPoint;
		/// <summary>
		/// Cached lazily in the same way as the pin group content descriptor. It is created with
		/// isMandatory set to false, while the content descriptor sets it to true.
		/// </summary>
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
		[UncheckedGetter()]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				// Same lazy build-and-cache pattern as HwPinGroupContent. The creator makes a
				// VariationPoint owned by this group.
				if (variationPointDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();

					var descr = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint",
					  owner: 	this,
					  getter: (owner) => OpenAccessEnhancedGetvariationPoint((HwPinGroup)owner),
					  setter: (owner, value) => {OpenAccessEnhancedSetvariationPoint((HwPinGroup)owner, value);},
 					  creator: (owner) => new VariationPoint(((HwPinGroup)owner)),
					  checks: checks,
		  			  isVisible: true,
					  isMandatory: false);
					variationPointDescriptor = descr;
				}
				return variationPointDescriptor;
			}
		}

		// M2 REFERENCE : HwTypeRef
		private ObjectReference hwTypeRef;
		/// <summary>
		/// Cache for the reference descriptor. Unlike the createable descriptors, it has no
		/// creator, because it only points at an existing IHwType and does not own it.
		/// </summary>
		private IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> hwTypeRefDescriptor;
		[UncheckedGetter()]
		public IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> HwTypeRef
		{
			get
			{
				if (hwTypeRefDescriptor == null)
				{
                    var checks = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType>.Checks();


					// Getter and setter go through OpenAccessEnhancedGethwTypeRef and
					// OpenAccessEnhancedSethwTypeRef, so they work on the stored ObjectReference
					// and not on the target element.
					var descr = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType>("HwTypeRef",
					owner: 	this,
					getter: (owner) => OpenAccessEnhancedGethwTypeRef((HwPinGroup)owner),
					setter: (owner, value) => {OpenAccessEnhancedSethwTypeRef((HwPinGroup)owner, value);},
					checks: checks,
					isVisible: true);
					hwTypeRefDescriptor = descr;
				}
				return hwTypeRefDescriptor;
			}
        }

		// M2 REFERENCE LIST : HwCategoryRefs
		private IORListDescriptor<IHwCategory> hwCategoryRefsDesriptor;
		/// <summary>
		/// Read-only list property. Its descriptor gets only a getter and edits the list that the
		/// accessor returns.
		/// </summary>
		[UncheckedGetter()]
		public IORListDescriptor<IHwCategory> HwCategoryRefs
		{
			get
			{
				if (hwCategoryRefsDesriptor == null)
				{
                    var checks = new ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory>.Checks();


					// There is no setter lambda; adding and clearing references changes the list
					// returned by OpenAccessEnhancedGethwCategoryRefs in place.
					var descr = new ORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory>("HwCategoryRefs",
						owner: 	this,
						getter: (owner) => OpenAccessEnhancedGethwCategoryRefs((HwPinGroup)owner),
						checks: checks,
						isVisible: true);
					hwCategoryRefsDesriptor = descr;
				}
				return hwCategoryRefsDesriptor;
			}
		}

		// M2 AGGREGATION LIST : HwAttributeValues
		private ICreateableListDescriptor<IHwAttributeValue> hwAttributeValuesDescriptor;
		/// <summary>
		/// Aggregation list whose entries this group owns. AddNew on this descriptor builds them
		/// through the creator below.
		/// </summary>
		public ICreateableListDescriptor<IHwAttributeValue> HwAttributeValues
		{
			get
			{
				if (hwAttributeValuesDescriptor == null)
				{
					var checks = new CreateableListDescriptor<IHwAttributeValue, HwAttributeValue>.Checks();

					// The creator makes each new HwAttributeValue with this group as owner.
					// ReadFromXml depends on this when it calls AddNew for every value element.
					var descr = new CreateableListDescriptor<IHwAttributeValue, HwAttributeValue>("HwAttributeValues",
						owner: 	this,
						getter: (owner) => OpenAccessEnhancedGethwAttributeValues((HwPinGroup)owner),
            			creator: (owner) => new HwAttributeValue(((HwPinGroup)owner)),
						checks: checks,
		     			isVisible: true);
					hwAttributeValuesDescriptor = descr;
				}
				return hwAttributeValuesDescriptor;
			}
		}

		#region Create new element for copy
		/// <summary>
		/// Called by the copy machinery to make the new element; it delegates to the protected copy
		/// constructor with the new owner and protocol.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new HwPinGroup(this, newOwner, copyProtocol);
		}
		#endregion

		#region Read / Write for Import / Export
		/// <summary>
		/// Reads child elements in this fixed order: HW-TYPE-REF, HW-CATEGORY-REFS,
		/// HW-ATTRIBUTE-VALUES, HW-PIN-GROUP-CONTENT, VARIATION-POINT. Each is optional, but each
		/// is tested only once, where the reader currently stands. An element that appears out of
		/// this order is therefore not picked up by its test. Reading again replaces values rather
		/// than merging with them, because each list and reference is cleared or reset before its
		/// element is tested.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base reads the inherited Identifiable content first. It must leave the reader on
			// the first element that belongs to this class.
			base.ReadFromXml(reader, header);

            ((IPropertyDescriptor<IHwType>)(this.HwTypeRef)).Clear();
            // Reference case. ReadObjectReferenceContent returns the reference and also outputs
            // its path and id, which Set stores together.
            if(reader.IsStartElement("HW-TYPE-REF", reader.NamespaceURI))
            {
                string path;
                string id;
                HwTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id), path, id);
            }
            ((IListDescriptor<IHwCategory>)(this.HwCategoryRefs)).Clear();
            // Wrapper for zero or more category references. An empty wrapper such as
            // <HW-CATEGORY-REFS/> skips the inner loop and leaves the list cleared.
            if (reader.IsStartElement("HW-CATEGORY-REFS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement)
                {
                    // Read steps inside the wrapper, and MoveToContent skips whitespace and
                    // comments to the first child or to the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Ends at the wrapper's closing tag. Each call to ReadObjectReferenceContent
                    // has to move the reader forward, or this loop would not end.
                    while(reader.NodeType != XmlNodeType.EndElement)
                    {
                        string path;
                        string id;
                        HwCategoryRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id), path, id);
                    }
                }
                // Called for empty and non-empty wrappers alike, so the next IsStartElement test
                // sees the element after HW-CATEGORY-REFS.
                XmlReaderHelper.SkipOutToNext(reader);
            }
			((IListDescriptor<IHwAttributeValue>)(this.HwAttributeValues)).Clear();
			if (reader.IsStartElement("HW-ATTRIBUTE-VALUES", reader.NamespaceURI))
			{
                // An empty element carries no values, so it is skipped and the
                // list stays empty after the Clear above.
                if (reader.IsEmptyElement)
                {
                    // old exports has empty elements
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
				// Moves inside the wrapper onto the first HW-ATTRIBUTE-VALUE, or onto the end tag
				// when only whitespace is inside.
				reader.Read();
				reader.MoveToContent();
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					// AddNew creates and appends a HwAttributeValue through the descriptor's
					// creator. The new value then reads itself from the current HW-ATTRIBUTE-VALUE
					// element.
					ARObject aRObjectHwAttributeValues = (ARObject)this.HwAttributeValues.AddNew();
					aRObjectHwAttributeValues.ReadFromXml(reader);
					XmlReaderHelper.SkipOutToNext(reader);
				}
		        // Leaves the HW-ATTRIBUTE-VALUES wrapper once the inner loop has stopped at its
		        // end tag.
		        XmlReaderHelper.SkipOutToNext(reader);
			}
            }
            // Reuses an existing content object when there is one, and creates one through SetNew
            // only when the value is null. If the element is missing, any existing content is
            // cleared.
            if (reader.IsStartElement("HW-PIN-GROUP-CONTENT", reader.NamespaceURI))
			{
                ARObject aRObjectHwPinGroupContent = (ARObject)((IPropertyDescriptor<IHwPinGroupContent>)this.HwPinGroupContent).Value;
                if (aRObjectHwPinGroupContent == null)
                {
                    aRObjectHwPinGroupContent = (ARObject)this.HwPinGroupContent.SetNew();
                }
				// For a non-empty element the reader steps inside first, so
				// HwPinGroupContent.ReadFromXml starts on the first child rather than on the
				// HW-PIN-GROUP-CONTENT tag. This matches WriteToXml, which writes the content's
				// children inside that wrapper.
				if (reader.IsEmptyElement == false)
			    {
			        reader.Read();
			        reader.MoveToContent();
			    }
                aRObjectHwPinGroupContent.ReadFromXml(reader);
		        XmlReaderHelper.SkipOutToNext(reader);
			}
            else if(((IPropertyDescriptor<IHwPinGroupContent>)this.HwPinGroupContent).Value != null)
            {
                ((IPropertyDescriptor<IHwPinGroupContent>)this.HwPinGroupContent).Clear();
            }
            // Reused or created the same way as the content. Unlike the content, the reader is not
            // moved inside here, so VariationPoint.ReadFromXml receives the reader on the
            // VARIATION-POINT start tag itself.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject aRObjectVariationPoint = (ARObject)((IPropertyDescriptor<IVariationPoint>)this.VariationPoint).Value;
                if (aRObjectVariationPoint == null)
                {
                    aRObjectVariationPoint = (ARObject)this.VariationPoint.SetNew();
                }
                aRObjectVariationPoint.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (((IPropertyDescriptor<IVariationPoint>)this.VariationPoint).Value != null)
            {
                ((IPropertyDescriptor<IVariationPoint>)this.VariationPoint).Clear();
            }
		}

		/// <summary>
		/// Writes children in the same order that ReadFromXml expects. Reordering these blocks
		/// would make exported files read back with missing data.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			// Inherited Identifiable content comes first, matching the base call at the start of
			// ReadFromXml.
			base.WriteToXml(writer);

            // The type reference is written only when it exists and its export information has a
            // non-empty path. A reference with a null or empty path is left out of the output.
            if (OpenAccessEnhancedGethwTypeRef(this) != null)
            {
                ObjectReferenceState state = OpenAccessEnhancedGethwTypeRef(this).ReferenceState;
                ARPathExportInformation exportInfo = state.ExportInformation;
                if (!string.IsNullOrEmpty(exportInfo.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwTypeRef(this), "HW-TYPE-REF");                   
                }
            }
            // The wrapper is written whenever the list is non-empty, but items with an empty
            // export path are skipped. For example, with two references that both have empty
            // paths, the result is an empty HW-CATEGORY-REFS element, which ReadFromXml reads back
            // as an empty list.
            if (OpenAccessEnhancedGethwCategoryRefs(this).Count > 0)
            {
                writer.WriteStartElement("HW-CATEGORY-REFS");
                foreach (ObjectReference item in OpenAccessEnhancedGethwCategoryRefs(this))
                {
                    if (!string.IsNullOrEmpty(item.ReferenceState.ExportInformation.Path))
                    {                        
                        XmlReaderHelper.WriteObjectReference(writer, item, "HW-CATEGORY-REF");
                    }
                }
                writer.WriteEndElement();
            }
			// Each value gets its own HW-ATTRIBUTE-VALUE wrapper. The value writes only its
			// contents inside it, mirroring the AddNew and ReadFromXml pair on the read side.
			if (((IListDescriptor<IHwAttributeValue>)this.HwAttributeValues).Count > 0)
			{
				writer.WriteStartElement("HW-ATTRIBUTE-VALUES");
				foreach (HwAttributeValue current in this.HwAttributeValues)
				{
					writer.WriteStartElement("HW-ATTRIBUTE-VALUE");
					current.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
            // The wrapper is written only when content exists. The child writes its own elements
            // between the start and end tags.
            if (OpenAccessEnhancedGethwPinGroupContent(this) != null)
            {
                writer.WriteStartElement("HW-PIN-GROUP-CONTENT");
                OpenAccessEnhancedGethwPinGroupContent(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // Written last, after the content, because ReadFromXml tests for VARIATION-POINT only
            // after HW-PIN-GROUP-CONTENT.
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
		}
		#endregion
        #region Open Access boilerplate
		#region M2 AGGREGATION LIST : HwAttributeValues
		/// <summary>
		/// Static accessor used by the HwAttributeValues descriptor and by WriteToXml. With no
		/// state manager attached it returns the field directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> OpenAccessEnhancedGethwAttributeValues(HwPinGroup owner)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
		        // If the state manager reports this field as not yet loaded, GetObjectField
		        // supplies the value and the method returns that result. A loaded field falls
		        // through to the plain field read.
		        if (stateManager.IsLoaded(owner, fieldNumber) == false)
		            return (IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>)stateManager.GetObjectField(owner, fieldNumber, owner.hwAttributeValues);
		    }
		    // Reached when no state manager is attached or the field is already loaded.
		    return owner.hwAttributeValues;
		}
		/// <summary>
		/// With a state manager attached, the new value goes to SetObjectField together with the
		/// current one, and the field is not assigned here directly. Only a detached element writes
		/// the field itself.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethwAttributeValues(HwPinGroup owner, IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue> value)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        // The absolute field number is this class's offset plus the count inherited from
		        // Identifiable; offset 0 is hwAttributeValues everywhere in the class.
		        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.hwAttributeValues, value);
		        return;
		    }
		    owner.hwAttributeValues = value;
		}
		#endregion
		#region M2 REFERENCE LIST : HwCategoryRefs
		/// <summary>
		/// Same load-or-return pattern as the attribute list, using field offset 1. WriteToXml and
		/// the HwCategoryRefs descriptor both read the list through here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGethwCategoryRefs(HwPinGroup owner)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
		        if (stateManager.IsLoaded(owner, fieldNumber) == false)
		            return (IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField(owner, fieldNumber, owner.hwCategoryRefs);
		    }
		    return owner.hwCategoryRefs;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethwCategoryRefs(HwPinGroup owner, IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.hwCategoryRefs, value);
		        return;
		    }
		    owner.hwCategoryRefs = value;
		}
		#endregion
		#region M2 AGGREGATION : HwPinGroupContent
		/// <summary>
		/// Field offset 2. Used by the content descriptor and by WriteToXml to decide whether
		/// HW-PIN-GROUP-CONTENT is written.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPinGroupContent OpenAccessEnhancedGethwPinGroupContent(HwPinGroup owner)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
		        if (stateManager.IsLoaded(owner, fieldNumber) == false)
		            return (global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPinGroupContent)stateManager.GetObjectField(owner, fieldNumber, owner.hwPinGroupContent);
		    }
		    return owner.hwPinGroupContent;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethwPinGroupContent(HwPinGroup owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPinGroupContent value)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.hwPinGroupContent, value);
		        return;
		    }
		    owner.hwPinGroupContent = value;
		}
		#endregion
		#region M2 REFERENCE : HwTypeRef
		/// <summary>
		/// Field offset 3. Returns the stored ObjectReference, which may be null when no type is
		/// referenced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGethwTypeRef(HwPinGroup owner)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        // For example, if Identifiable reports 10 managed fields, hwTypeRef is field 13
		        // for the state manager.
		        int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
		        if (stateManager.IsLoaded(owner, fieldNumber) == false)
		            return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fieldNumber, owner.hwTypeRef);
		    }
		    return owner.hwTypeRef;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethwTypeRef(HwPinGroup owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.hwTypeRef, value);
		        return;
		    }
		    owner.hwTypeRef = value;
		}
		#endregion
		#region M2 AGGREGATION : VariationPoint
		/// <summary>
		/// Field offset 4, the last of the five fields this class adds.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(HwPinGroup owner)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
		        if (stateManager.IsLoaded(owner, fieldNumber) == false)
		            return (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint);
		    }
		    return owner.variationPoint;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(HwPinGroup owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
		    global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
		        return;
		    }
		    owner.variationPoint = value;
		}
		#endregion
		#region Open Access Methods
		/// <summary>
		/// The state manager calls this to put a value into one managed field. Numbers below this
		/// class's range go to the Identifiable implementation.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
		    // Subtracting the inherited count maps absolute numbers onto offsets 0 to 4. With an
		    // inherited count of 10, number 12 hits case 2 (hwPinGroupContent), and number 7 falls
		    // to the default branch and the base class.
		    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		    {
		        case 0:
		            this.hwAttributeValues = (IList<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.HwAttributeValue>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		            break;
		        case 1:
		            this.hwCategoryRefs = (IList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		            break;
		        case 2:
		            this.hwPinGroupContent = (global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwPinGroupContent)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		            break;
		        case 3:
		            this.hwTypeRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		            break;
		        case 4:
		            this.variationPoint = (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		            break;
		        default:
		            base.OpenAccessEnhancedReplaceField(fieldNumber);
		            break;
		    }
		}

		/// <summary>
		/// The reverse of ReplaceField: it hands the current value of one field to the state
		/// manager. It uses the same offset-to-field mapping, which must stay identical to
		/// ReplaceField and to the registration array.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
		    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		    {
		        case 0:
		            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwAttributeValues);
		            break;
		        case 1:
		            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwCategoryRefs);
		            break;
		        case 2:
		            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwPinGroupContent);
		            break;
		        case 3:
		            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.hwTypeRef);
		            break;
		        case 4:
		            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
		            break;
		        default:
		            base.OpenAccessEnhancedProvideField(fieldNumber);
		            break;
		    }
		}

		/// <summary>
		/// Holds 5, the number of managed fields this class declares.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static int OpenAccessEnhancedSlotCount = 5;
		/// <summary>
		/// Computed from Identifiable's managed field count when the static fields initialize,
		/// before the static constructor body runs. Every field number in this class is offset by
		/// this value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static int OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
		    return new HwPinGroup();
		}
		/// <summary>
		/// Registers the type and its five fields with the OpenAccess registry. Array index i must
		/// be the field with offset i in the accessors and switches. Fields are found by name
		/// through reflection, so renaming one of these private fields without changing its string
		/// here makes GetField return null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static HwPinGroup()
		{
		    // register persistent type
		    var fieldList = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
		    fieldList[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroup).GetField("hwAttributeValues", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "HwAttributeValues");
		    fieldList[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroup).GetField("hwCategoryRefs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "HwCategoryRefs");
		    fieldList[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroup).GetField("hwPinGroupContent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "HwPinGroupContent");
		    fieldList[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroup).GetField("hwTypeRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "HwTypeRef");
		    fieldList[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwPinGroup).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
		    Type super = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
		    // There is no second supertype; Identifiable is passed as the only persistent base,
		    // and OpenAccessEnhancedCreateInstance as the factory.
		    Type secondSuper = null;
		    global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HwPinGroup), secondSuper, fieldList, super, OpenAccessEnhancedCreateInstance);
		} 
		/// <summary>
		/// Returns the total number of managed fields up to this class, which is its five plus
		/// those inherited. For example, an inherited count of 10 gives 15.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
		    return 5 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Makes a blank instance through the protected constructor, attaches the given state
		/// manager and resets flags. Its field values are then supplied through
		/// OpenAccessEnhancedReplaceField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
		    HwPinGroup instance = new HwPinGroup();
		    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
		    instance.OpenAccessEnhancedReplaceFlags();
		    return instance;
		}
		/// <summary>
		/// Same steps as the overload above, without an object id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
		    HwPinGroup instance = new HwPinGroup();
		    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
		    instance.OpenAccessEnhancedReplaceFlags();
		    return instance;
		}
		/// <summary>
		/// Returns the base clone cast to HwPinGroup; this class adds no steps to the cloning
		/// itself.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
		    HwPinGroup clone = (HwPinGroup)base.OpenAccessEnhancedMemberwiseClone();
		    return clone;
		}
		#endregion
		#endregion
	}
}
