/*
 * Models a hardware element as a persistent entity that holds one type reference, a list of
 * category references and lists of owned attribute values, nested element references, pin groups
 * and element connectors. Each of these members is exposed through a descriptor that is built
 * lazily. The descriptor's accessor goes through the static OpenAccessEnhanced getters, so the
 * value comes from the ORM state manager when one is attached and from the plain field otherwise.
 * ReadFromXml and WriteToXml handle the same six XML sections in the same order. Reading depends
 * on that order, because each section is only tested at the reader's current node. The static
 * members register the six persisted fields with the ORM in a fixed slot order, and every
 * field-index switch and get/set helper must follow that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
    /// <summary>
    /// <para>This element represents a particular entity in an ECU. It can be used to represent</para>
    ///  <para>MCU internal peripherals as well as MCU external peripherals. </para>
    /// </summary>
    [ContextID(101, 500, 108)]
    [PersistentAttribute()]
    public class HwElement :  ARElement, IHwElement
    {
        /// <summary>
        /// Each descriptor field stays null until its property below is first read. The property
        /// then builds the descriptor and caches it here, so later reads reuse the same object.
        /// </summary>
        private ICreateableListDescriptor<IHwElementRefConditional> nestedElementsDescriptor;
        private ICreateableListDescriptor<IHwPinGroup> hwPinGroupsDescriptor;
        private ICreateableListDescriptor<IHwElementConnector> hwElementConnectionsDescriptor;
        /// <summary>
        /// Holds the single type reference. It is persisted at slot offset 4 and is read and
        /// written through OpenAccessEnhancedGethwTypeRef and OpenAccessEnhancedSethwTypeRef, so
        /// the state manager can load it or see changes to it. Only the ORM callbacks near the end
        /// of the class touch this field directly.
        /// </summary>
        private ObjectReference hwTypeRef;
        private IORPropertyDescriptor<IHwType> hwTypeRefDescriptor;
        private IORListDescriptor<IHwCategory> hwCategoryRefsDesriptor;
        private ICreateableListDescriptor<IHwAttributeValue> hwAttributeValuesDescriptor;
        /// <summary>
        /// The backing lists start empty, so an element without a state manager can be filled at
        /// once. Their persisted slot offsets follow the registration order in the static
        /// constructor, not the declaration order here: hwAttributeValues 0, hwCategoryRefs 1,
        /// hwElementConnections 2, hwPinGroups 3 and nestedElements 5.
        /// </summary>
        private IList<HwElementRefConditional> nestedElements = new List<HwElementRefConditional>();
        private IList<HwPinGroup> hwPinGroups = new List<HwPinGroup>();
        private IList<HwElementConnector> hwElementConnections = new List<HwElementConnector>();
        /// <summary>
        /// Holds references to other elements rather than owned children. This is why its
        /// descriptor has no item factory: ReadFromXml adds each entry with a resolved target plus
        /// the reference text and package read from XML.
        /// </summary>
        private IList<ObjectReference> hwCategoryRefs = new List<ObjectReference>();
        private IList<HwAttributeValue> hwAttributeValues = new List<HwAttributeValue>();

        /// This constructor should only be used by ORM system.
        [Obsolete("Only ORM purposes")]
        protected HwElement()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="HwElement"/> class.</summary>
        /// <param name="owner"></param>
        public HwElement(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// The base name that the owner-only constructor passes, together with the owner and null,
        /// to ElementNameHelper.CreateNewDefaultName when no explicit name is given.
        /// </summary>
        private static string DefaultName
        {
            get
            {
				const string defaultName = "HwElement";
                return defaultName;
            }
        }

        /// <summary>Initializes a new instance of the <see cref="HwElement"/> class.</summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        public HwElement(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="HwElement"/> class.</summary>
        /// <param name="source"></param>
        /// <param name="newOwner"></param>
        /// <param name="copyProtocol"></param>
        protected HwElement(HwElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Exposes the owned HwElementRefConditional children. The first lambda reads the live list
        /// through OpenAccessEnhancedGetnestedElements. The second creates a new item with this
        /// element as owner, and that is how NestedElements.AddNew in ReadFromXml gets its items.
        /// </summary>
        public ICreateableListDescriptor<IHwElementRefConditional> NestedElements
        {
            get
            {
                // The descriptor is built only on the first read. Its lambdas take the owner as a
                // parameter and cast it back to HwElement instead of capturing this.
                if (nestedElementsDescriptor == null)
                {
                    // A default Checks instance is passed, and no rules are added to it here.
                    var checks = new CreateableListDescriptor<IHwElementRefConditional, HwElementRefConditional>.Checks();
                    nestedElementsDescriptor = new CreateableListDescriptor<IHwElementRefConditional, HwElementRefConditional>(
                        "NestedElements",
                        this,
                        owner => OpenAccessEnhancedGetnestedElements((HwElement)owner),
                        owner => new HwElementRefConditional((HwElement)owner),
                        checks,
                        true,
                        null,
                        0,
                        255);
                }
                return nestedElementsDescriptor;
            }
        }

        /// <summary>
        /// Exposes the owned pin groups, using the same lazy pattern as NestedElements. Unlike the
        /// other child lists, ReadFromXml matches existing pin groups by short name instead of
        /// clearing and refilling them.
        /// </summary>
        public ICreateableListDescriptor<IHwPinGroup> HwPinGroups
        {
            get
            {
                if (hwPinGroupsDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IHwPinGroup, HwPinGroup>.Checks();
                    hwPinGroupsDescriptor = new CreateableListDescriptor<IHwPinGroup, HwPinGroup>(
                        "HwPinGroups",
                        this,
                        owner => OpenAccessEnhancedGethwPinGroups((HwElement)owner),
                        owner => new HwPinGroup((HwElement)owner),
                        checks,
                        true,
                        null,
                        0,
                        255);
                }
                return hwPinGroupsDescriptor;
            }
        }

        /// <summary>
        /// Exposes the owned element connectors, using the same lazy pattern. ReadFromXml clears
        /// this list and rebuilds it from XML each time.
        /// </summary>
        public ICreateableListDescriptor<IHwElementConnector> HwElementConnections
        {
            get
            {
                if (hwElementConnectionsDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IHwElementConnector, HwElementConnector>.Checks();
                    hwElementConnectionsDescriptor = new CreateableListDescriptor<IHwElementConnector, HwElementConnector>(
                        "HwElementConnections",
                        this,
                        owner => OpenAccessEnhancedGethwElementConnections((HwElement)owner),
                        owner => new HwElementConnector((HwElement)owner),
                        checks,
                        true,
                        null,
                        0,
                        255);
                }
                return hwElementConnectionsDescriptor;
            }
        }

        /// <summary>
        /// A single-reference descriptor, so it gets both a getter and a setter lambda: a reference
        /// is replaced, never appended. ReadFromXml clears it and then calls Set with the resolved
        /// target and the reference text and package from XML.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IHwType> HwTypeRef
        {
            get
            {
                if (hwTypeRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<IHwType>.Checks();
                    hwTypeRefDescriptor = new ORPropertyDescriptor<IHwType>(
                        "HwTypeRef",
                        this,
                        owner => OpenAccessEnhancedGethwTypeRef((HwElement)owner),
                        (owner, value) => OpenAccessEnhancedSethwTypeRef((HwElement)owner, value),
                        checks,
                        true,
                        false);
                }
                return hwTypeRefDescriptor;
            }
        }

        /// <summary>
        /// A list-of-references descriptor. It has only an accessor lambda and no item factory,
        /// because entries are added as resolved references, never created as children.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORListDescriptor<IHwCategory> HwCategoryRefs
        {
            get
            {
                if (hwCategoryRefsDesriptor == null)
                {
                    var checks = new ORListDescriptor<IHwCategory>.Checks();
                    hwCategoryRefsDesriptor = new ORListDescriptor<IHwCategory>(
                        "HwCategoryRefs",
                        this,
                        owner => OpenAccessEnhancedGethwCategoryRefs((HwElement)owner),
                        checks,
                        true,
                        null,
                        0,
                        255);
                }
                return hwCategoryRefsDesriptor;
            }
        }

        /// <summary>
        /// Exposes the owned attribute values. ReadFromXml fills this list through AddNew, which
        /// uses the factory lambda to create each item with this element as owner.
        /// </summary>
        public ICreateableListDescriptor<IHwAttributeValue> HwAttributeValues
        {
            get
            {
                if (hwAttributeValuesDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IHwAttributeValue, HwAttributeValue>.Checks();
                    hwAttributeValuesDescriptor = new CreateableListDescriptor<IHwAttributeValue, HwAttributeValue>(
                        "HwAttributeValues",
                        this,
                        owner => OpenAccessEnhancedGethwAttributeValues((HwElement)owner),
                        owner => new HwAttributeValue((HwElement)owner),
                        checks,
                        true,
                        null,
                        0,
                        255);
                }
                return hwAttributeValuesDescriptor;
            }
        }

        /// <summary>Returns a new instance of a derived class. The instance returned will correspond to this instance in all essentials except owner and copy protocol.</summary>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns></returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The protected copy constructor only forwards the source, the new owner and the copy
            // protocol to the base constructor.
            return new HwElement(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Read from the given <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="header"></param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // old can be read into new objects, so do not check the namespace
			base.ReadFromXml(reader, header);

            ((IPropertyDescriptor<IHwType>)HwTypeRef).Clear();
            // Every section is optional and is tested only at the reader's current node. Sections
            // must therefore arrive in this order: type ref, category refs, attribute values,
            // nested elements, pin groups, connections. A section out of place is not picked up by
            // these checks. The type reference was cleared just above, so a missing HW-TYPE-REF
            // leaves it unset instead of keeping an earlier value.
            if (reader.IsStartElement("HW-TYPE-REF", reader.NamespaceURI))
            {
                string hwTypeRefTemp;

                string hwTypeRefPackage;
                // ReadObjectReferenceContent returns the target and reports the reference text and
                // package through out parameters. All three are handed to Set.
                HwTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out hwTypeRefTemp, out hwTypeRefPackage), hwTypeRefTemp, hwTypeRefPackage);
            }

            ((IListDescriptor<IHwCategory>)HwCategoryRefs).Clear();
            // The list was cleared just above, so afterwards it holds only the references found in
            // this XML. It ends up empty when the section is missing.
            if (reader.IsStartElement("HW-CATEGORY-REFS", reader.NamespaceURI))
            {
                // An empty element has no children to loop over. SkipOutToNext below moves past it
                // as well as past a non-empty one.
                if (!reader.IsEmptyElement)
                {
                    // Read steps onto the first child and MoveToContent skips whitespace and
                    // comments. The loop therefore starts on a reference element or on the closing
                    // tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Each call to ReadObjectReferenceContent must leave the reader past the
                    // reference it consumed, or this loop would not advance toward the end tag.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        string hwCategoryRefsTemp;

                        string hwCategoryRefsPackage;
                        HwCategoryRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out hwCategoryRefsTemp, out hwCategoryRefsPackage), hwCategoryRefsTemp, hwCategoryRefsPackage);
                    }
                }
                // Moves past the end tag, or past the empty element, so the reader stands on the
                // next sibling section.
                XmlReaderHelper.SkipOutToNext(reader);
            }

            ((IListDescriptor<IHwAttributeValue>)HwAttributeValues).Clear();
            // Cleared just above, so the rebuilt list holds only the values in this XML, in file
            // order.
            if (reader.IsStartElement("HW-ATTRIBUTE-VALUES", reader.NamespaceURI))
            {
                // An empty element, with or without attributes, is skipped whole; after Read, the
                // reader would stand on the next sibling instead of an end element.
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
                        // AddNew creates the item through the descriptor's factory with this
                        // element as owner and appends it. The item reads its own content, and
                        // SkipOutToNext then moves to the next sibling or to the closing tag.
                        var createdElement3 = (ARObject)HwAttributeValues.AddNew();
                        createdElement3.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Leaves the HW-ATTRIBUTE-VALUES end tag, so the nested-elements check sees
                    // the next section.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

			((IListDescriptor<IHwElementRefConditional>)NestedElements).Clear();
			// Uses the same clear, AddNew and read pattern as the attribute values. Existing
			// nested element entries are therefore replaced by new instances on every read.
			if (reader.IsStartElement("NESTED-ELEMENTS", reader.NamespaceURI))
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
                        // The cast to ARObject gives access to the item's ReadFromXml overload
                        // that takes only the reader.
                        var createdElement0 = (ARObject)NestedElements.AddNew();
                        createdElement0.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

			// Pin groups are not cleared. Existing ones are matched by short name and read in
			// place, so those objects survive a re-read. Afterwards, DeleteUntouched receives the
			// list, so entries this loop did not mark can be removed.
			if (reader.IsStartElement("HW-PIN-GROUPS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    // ReadIdentifiableHeader reads the header of the child at the cursor, and a
                    // null header ends the loop. The header's short name drives the match and is
                    // also passed on to the child's ReadFromXml.
                    var currentElementHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    // Counts the pin groups read so far. This count is the index each one should
                    // occupy if the list is to follow the file order.
                    int elementCounter = 0;
                    while (currentElementHeader != null)
                    {
                        int idx;
                        // TryGetByShortName returns the existing pin group with this short name
                        // and its index, or null when there is none.
                        var createdElement1 = XmlReaderHelper.TryGetByShortName(HwPinGroups, currentElementHeader.ShortName, out idx, false);
                        if (createdElement1 == null)
                        {
                            createdElement1 = (ARObject)HwPinGroups.AddNew();
                        }
                        else
                        {
                            // Example: a list that is not default-sorted holds [A, B], and the XML
                            // lists B then C. B is found at idx 1 while elementCounter is 0, so it
                            // moves to index 0. C is not found, and AddNew appends it. With
                            // default sorting, no move is made and the list keeps its own order.
                            if (!((IListDescriptor<IHwPinGroup>)HwPinGroups).IsDefaultSorting && elementCounter != idx)
                            {
                                ((IListDescriptor<IHwPinGroup>)HwPinGroups).TryMove((IHwPinGroup)createdElement1, elementCounter);
                            }
                        }
                        // The counter advances for new and reused pin groups alike. The
                        // TouchedByXmlRead flag set next marks each one as seen in this XML.
                        elementCounter++;
                        ((Referrable)createdElement1).TouchedByXmlRead = true;
                        createdElement1.ReadFromXml(reader, currentElementHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentElementHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs even when HW-PIN-GROUPS is missing. In the example above, A is never marked by
            // the loop, so it is handed to DeleteUntouched together with the list.
            XmlReaderHelper.DeleteUntouched(HwPinGroups);

            ((IListDescriptor<IHwElementConnector>)HwElementConnections).Clear();
            // Cleared just above, so a missing section leaves no connectors from an earlier state.
            if (reader.IsStartElement("HW-ELEMENT-CONNECTIONS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    // The early return ends the whole method. This works only because connections
                    // are the last section this method reads.
                    return;
                }
                reader.Read();
                reader.MoveToContent();
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    var createdElement2 = (ARObject)HwElementConnections.AddNew();
                    createdElement2.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }


        /// <summary>
        /// Writes this instance to an <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base content is written first, matching ReadFromXml, which calls the base reader
            // before handling these sections.
            base.WriteToXml(writer);

            // The type reference is written only when it exists and has a non-empty export path.
            // The getter is called three times, and each call goes through the state manager
            // check.
            if (OpenAccessEnhancedGethwTypeRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGethwTypeRef(this).ReferenceState.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwTypeRef(this), "HW-TYPE-REF");
            }

            // The wrapper is written whenever the list has entries, but each entry without an
            // export path is left out. A list holding only such entries therefore produces an
            // empty HW-CATEGORY-REFS, which the reader handles through its IsEmptyElement branch.
            if (OpenAccessEnhancedGethwCategoryRefs(this).Count > 0)
            {
                writer.WriteStartElement("HW-CATEGORY-REFS");
                foreach (ObjectReference ref3 in OpenAccessEnhancedGethwCategoryRefs(this))
                {
                    if (!string.IsNullOrEmpty(ref3.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, ref3, "HW-CATEGORY-REF");
                    }
                }
                writer.WriteEndElement();
            }

            // A child list is written only when it has entries. This method writes each child's
            // wrapper tag, and the child writes only the content inside it.
            if (HwAttributeValues.Count > 0)
            {
                writer.WriteStartElement("HW-ATTRIBUTE-VALUES");
                foreach (HwAttributeValue hwAttributeValue in HwAttributeValues)
                {
                    writer.WriteStartElement("HW-ATTRIBUTE-VALUE");
                    ((HwAttributeValue)hwAttributeValue).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // The wrapper tag written here for each entry is HW-ELEMENT-REF-CONDITIONAL, inside
            // NESTED-ELEMENTS. This is the section name ReadFromXml looks for after the attribute
            // values.
            if (NestedElements.Count > 0)
            {
                writer.WriteStartElement("NESTED-ELEMENTS");
                foreach (HwElementRefConditional nestedElement in NestedElements)
                {
                    writer.WriteStartElement("HW-ELEMENT-REF-CONDITIONAL");
                    ((HwElementRefConditional)nestedElement).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Pin groups are written in list order. On a later read, that order is restored when
            // the list is not default-sorted.
            if (HwPinGroups.Count > 0)
            {
                writer.WriteStartElement("HW-PIN-GROUPS");
                foreach (HwPinGroup hwPinGroup in HwPinGroups)
                {
                    writer.WriteStartElement("HW-PIN-GROUP");
                    ((ARObject)hwPinGroup).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Written last, matching the reader, which treats connections as its final section.
            if (HwElementConnections.Count > 0)
            {
                writer.WriteStartElement("HW-ELEMENT-CONNECTIONS");
                foreach (HwElementConnector hwElementConnection in HwElementConnections)
                {
                    writer.WriteStartElement("HW-ELEMENT-CONNECTOR");
                    ((ARObject)hwElementConnection).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and provides the value for the &lt;see cref="HwAttributeValues"/&gt; managed property.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<HwAttributeValue> OpenAccessEnhancedGethwAttributeValues(HwElement owner)
        {
            // When a state manager is attached and slot offset 0 is not loaded yet, the manager
            // supplies the value, receiving the current field as well. Otherwise, on a transient
            // object or once the slot is loaded, the field itself is returned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Field numbers are absolute. If ARElement reported 10 managed fields, this would
                // be field 10. The same offset 0 appears in the setter, both switches and
                // infoArray[0].
                int fieldIndexThis = 0 + HwElement.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndexThis))
                    return (System.Collections.Generic.IList<HwAttributeValue>)stateManager.GetObjectField(owner, fieldIndexThis, owner.hwAttributeValues);
            }
            return owner.hwAttributeValues;
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and sets the value of the &lt;see cref="HwAttributeValues"/&gt;</para>
        ///  <para>managed property. </para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwAttributeValues(HwElement owner, System.Collections.Generic.IList<HwAttributeValue> value)
        {
            // With a state manager, the new value goes through SetObjectField together with the
            // old one, so the ORM sees the change. Without one, the field is simply assigned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + HwElement.OpenAccessEnhancedInheritedFieldCount, owner.hwAttributeValues, value);
            }
            else
            {
                owner.hwAttributeValues = value;
            }
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and provides the value for the &lt;see cref="HwCategoryRefs"/&gt; managed property.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<ObjectReference> OpenAccessEnhancedGethwCategoryRefs(HwElement owner)
        {
            // Same pattern as above, for the category references at slot offset 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndexThis = 1 + HwElement.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndexThis))
                    return (System.Collections.Generic.IList<ObjectReference>)stateManager.GetObjectField(owner, fieldIndexThis, owner.hwCategoryRefs);
            }
            return owner.hwCategoryRefs;
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and sets the value of the &lt;see cref="HwCategoryRefs"/&gt;</para>
        ///  <para>managed property. </para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwCategoryRefs(HwElement owner, System.Collections.Generic.IList<ObjectReference> value)
        {
            // Same pattern as the other setters, at offset 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + HwElement.OpenAccessEnhancedInheritedFieldCount, owner.hwCategoryRefs, value);
            }
            else
            {
                owner.hwCategoryRefs = value;
            }
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and provides the value for the &lt;see cref="HwElementConnections"/&gt; managed property.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<HwElementConnector> OpenAccessEnhancedGethwElementConnections(HwElement owner)
        {
            // Same pattern, for the element connectors at offset 2.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndexThis = 2 + HwElement.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndexThis))
                    return (System.Collections.Generic.IList<HwElementConnector>)stateManager.GetObjectField(owner, fieldIndexThis, owner.hwElementConnections);
            }
            return owner.hwElementConnections;
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and sets the value of the &lt;see cref="HwElementConnections"/&gt;</para>
        ///  <para>managed property. </para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwElementConnections(HwElement owner, System.Collections.Generic.IList<HwElementConnector> value)
        {
            // Same pattern as the other setters, at offset 2.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + HwElement.OpenAccessEnhancedInheritedFieldCount, owner.hwElementConnections, value);
            }
            else
            {
                owner.hwElementConnections = value;
            }
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and provides the value for the &lt;see cref="HwPinGroups"/&gt; managed property.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<HwPinGroup> OpenAccessEnhancedGethwPinGroups(HwElement owner)
        {
            // Same pattern, for the pin groups at offset 3. With 10 inherited fields, this is
            // absolute field 13.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndexThis = 3 + HwElement.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndexThis))
                    return (System.Collections.Generic.IList<HwPinGroup>)stateManager.GetObjectField(owner, fieldIndexThis, owner.hwPinGroups);
            }
            return owner.hwPinGroups;
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and sets the value of the &lt;see cref="HwPinGroups"/&gt;</para>
        ///  <para>managed property. </para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwPinGroups(HwElement owner, System.Collections.Generic.IList<HwPinGroup> value)
        {
            // Same pattern as the other setters, at offset 3.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 3 + HwElement.OpenAccessEnhancedInheritedFieldCount, owner.hwPinGroups, value);
            }
            else
            {
                owner.hwPinGroups = value;
            }
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and provides the value for the &lt;see cref="HwTypeRef"/&gt; managed property.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGethwTypeRef(HwElement owner)
        {
            // Same pattern, for the single type reference at offset 4. It returns null when no
            // reference has been set, which WriteToXml checks for.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndexThis = 4 + HwElement.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndexThis))
                    return (ObjectReference)stateManager.GetObjectField(owner, fieldIndexThis, owner.hwTypeRef);
            }
            return owner.hwTypeRef;
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and sets the value of the &lt;see cref="HwTypeRef"/&gt;</para>
        ///  <para>managed property. </para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethwTypeRef(HwElement owner, ObjectReference value)
        {
            // Same pattern, at offset 4. This is the setter lambda behind the HwTypeRef
            // descriptor.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 4 + HwElement.OpenAccessEnhancedInheritedFieldCount, owner.hwTypeRef, value);
            }
            else
            {
                owner.hwTypeRef = value;
            }
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and provides the value for the &lt;see cref="NestedElements"/&gt; managed property.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<HwElementRefConditional> OpenAccessEnhancedGetnestedElements(HwElement owner)
        {
            // Same pattern, for the nested elements at offset 5, the last slot of this class.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndexThis = 5 + HwElement.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndexThis))
                    return (System.Collections.Generic.IList<HwElementRefConditional>)stateManager.GetObjectField(owner, fieldIndexThis, owner.nestedElements);
            }
            return owner.nestedElements;
        }

        /// <summary>
        /// <para>Invoked by OpenAccess framework and sets the value of the &lt;see cref="NestedElements"/&gt;</para>
        ///  <para>managed property. </para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnestedElements(HwElement owner, System.Collections.Generic.IList<HwElementRefConditional> value)
        {
            // Same pattern as the other setters, at offset 5.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 5 + HwElement.OpenAccessEnhancedInheritedFieldCount, owner.nestedElements, value);
            }
            else
            {
                owner.nestedElements = value;
            }
        }

        /// <summary>Invoked by OpenAccess framework and allows replacement of collections with 'null' content to correct instances.</summary>
        /// <param name="fieldNumber">the fieldNumber.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into this class's
            // offset. With 10 inherited fields, number 13 maps to case 3 (hwPinGroups). Numbers
            // below 10 give negative offsets, and 16 or above fall outside cases 0 to 5; both
            // reach the base.
            switch (fieldNumber - HwElement.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The value from the state manager is stored in the field directly. Going
                    // through the setter helpers here would route it back into SetObjectField.
                    this.hwAttributeValues = (System.Collections.Generic.IList<HwAttributeValue>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.hwCategoryRefs = (System.Collections.Generic.IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.hwElementConnections = (System.Collections.Generic.IList<HwElementConnector>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.hwPinGroups = (System.Collections.Generic.IList<HwPinGroup>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this.hwTypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    this.nestedElements = (System.Collections.Generic.IList<HwElementRefConditional>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>Invoked by OpenAccess frameworks. Provides values of fields to the OpenAccess framework in binary compatible manner.</summary>
        /// <param name="fieldNumber"></param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Hands the raw field for the requested slot to the state manager. The case numbers
            // must match ReplaceField, the get/set helpers and the static registration.
            switch (fieldNumber - HwElement.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwAttributeValues);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwCategoryRefs);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwElementConnections);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwPinGroups);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwTypeRef);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, nestedElements);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Creation delegate passed to the registry. It uses the protected parameterless
            // constructor, so no name or owner is set.
            return new HwElement();
        }

        /// <summary>
        /// Matches the six entries in infoArray and the 6 added in
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 6;
        /// <summary>
        /// Taken from ARElement's managed count, so this class's slots start right after the
        /// base's. As a static field initializer, it runs before the static constructor body.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static HwElement()
        {
            // Each array index is the slot offset used by the switches and helpers. GetField looks
            // up each private field by its exact name, and it returns null if a field is renamed
            // without updating the string here.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infoArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            infoArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwElement).GetField("hwAttributeValues", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwAttributeValues");
            infoArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwElement).GetField("hwCategoryRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwCategoryRefs");
            infoArray[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwElement).GetField("hwElementConnections", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwElementConnections");
            infoArray[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwElement).GetField("hwPinGroups", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwPinGroups");
            infoArray[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwElement).GetField("hwTypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "HwTypeRef");
            infoArray[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HwElement).GetField("nestedElements", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "NestedElements");
            // ARElement is named as the persistent base and no derived type is passed. The
            // CreateInstance delegate wraps OpenAccessEnhancedCreateInstance.
            System.Type persistentBaseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            System.Type persistentDerivedType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HwElement), persistentDerivedType, infoArray, persistentBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static public int OpenAccessEnhancedGetManagedFieldCount ()
        {
            // The total number of managed fields up to and including this class. With 10 inherited
            // fields, this returns 16. This class uses ARElement's version of the same method for
            // its own offset.
            return 6 + HwElement.OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates an empty instance through the protected constructor. The given state manager
            // is attached before OpenAccessEnhancedReplaceFlags is called. The id argument is not
            // passed on.
            HwElement instance = new HwElement();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Performs the same steps as the overload above, for a call without an object id.
            HwElement instance = new HwElement();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Nothing is changed after the base clone; the result is only cast back to HwElement.
            HwElement clone = (HwElement)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }

}
