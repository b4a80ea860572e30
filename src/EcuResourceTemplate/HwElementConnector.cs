/*
 * Holds an AUTOSAR hardware element connector as a persistent entity and moves it to and from XML.
 * Four private fields store the referenced hardware elements, the owned pin group connectors, the
 * owned pin connectors and an optional variation point. Each field is reached through a descriptor
 * that the matching property builds on first use and then caches. ReadFromXml fills the fields
 * through those descriptors and replaces any earlier content. WriteToXml emits the same sections
 * in the fixed order that ReadFromXml checks for them, and CreateElementForCopy hands copying to
 * the protected copy constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;


namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
    /*
        <xs:complexType name="HW-ELEMENT-CONNECTOR">
            <xs:complexContent>
                <xs:extension base="IDENTIFIABLE">
                    <xs:sequence>
                        <xs:element name="HW-ELEMENT-REFS" minOccurs="0" maxOccurs="1">
                            <xs:complexType>
                                <xs:sequence>
                                    <xs:element name="HW-ELEMENT-REF" type="HW-ELEMENT-REF" minOccurs="2" maxOccurs="unbounded">
                                    </xs:element>
                                </xs:sequence>
                            </xs:complexType>
                        </xs:element>
                        <xs:element name="HW-PIN-GROUP-CONNECTIONS" minOccurs="0" maxOccurs="1">
                            <xs:complexType>
                                <xs:sequence>
                                    <xs:element name="HW-PIN-GROUP-CONNECTOR" type="HW-PIN-GROUP-CONNECTOR" minOccurs="1" maxOccurs="unbounded">
                                    </xs:element>
                                </xs:sequence>
                            </xs:complexType>
                        </xs:element>
                        <xs:element name="HW-PIN-CONNECTIONS" minOccurs="0" maxOccurs="1">
                            <xs:complexType>
                                <xs:sequence>
                                    <xs:element name="HW-PIN-CONNECTOR" type="HW-PIN-CONNECTOR" minOccurs="1" maxOccurs="unbounded">
                                    </xs:element>
                                </xs:sequence>
                            </xs:complexType>
                        </xs:element>
                        <xs:element name="VARIATION-POINT" type="VARIATION-POINT" minOccurs="0" maxOccurs="1">
                        </xs:element>
                    </xs:sequence>
                </xs:extension>
            </xs:complexContent>
        </xs:complexType>
    */

    /// <summary>
    /// HwElementConnector entity.
    /// </summary>
    [Persistent]
    [ContextID(101, 500, 113)]
    public class HwElementConnector : Describable, IHwElementConnector
    {
        #region Constructors

        /// <summary>
        /// Field initializers run for every constructor, so the three lists are empty rather than
        /// null even when an instance is made this way, while variationPoint starts as null.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected HwElementConnector()
            : base()
        {
        }

        /// <summary>
        /// Object constructor.
        /// </summary>
        /// <param name="owner">Owner object.</param>
        public HwElementConnector(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The element to copy.</param>
        /// <param name="newOwner">The owner object of the copy.</param>
        /// <param name="copyProtocol">Defines with which copy protocol the element shall be copied.</param>
        protected HwElementConnector(HwElementConnector source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// All references to the <see cref="HwElements"/>.
        /// </summary>
        [UncheckedGetter]
        public IORListDescriptor<IHwElement> HwElementRefs
        {
            get
            {
                // The descriptor is built once per instance and cached. Its lambda reaches the
                // owner's hwElementRefs field by casting the owner it is passed.
                if (hwElementRefsDesriptor == null)
                {
                    // The list behind this descriptor stores ObjectReference entries, while the
                    // descriptor presents them as IHwElement.
                    hwElementRefsDesriptor = new ORListDescriptor<IHwElement>(nameof(HwElementRefs), this,
                        owner => ((HwElementConnector)owner).hwElementRefs,
                        isVisible: true,
                        lowerMultiplicity: 2, upperMultiplicity: 2);
                }
                return hwElementRefsDesriptor;
            }
        }

        /// <summary>
        /// <see cref="HwPinGroupConnector"/> elements.
        /// </summary>
        public ICreateableListDescriptor<IHwPinGroupConnector> HwPinGroupConnections
        {
            get
            {
                if (hwPinGroupConnectionsDescriptor == null)
                {
                    // Besides the field accessor, this descriptor gets a factory that builds a new
                    // HwPinGroupConnector owned by the entity passed in. ReadFromXml creates each
                    // child through AddNew on this descriptor.
                    hwPinGroupConnectionsDescriptor = new CreateableListDescriptor<IHwPinGroupConnector, HwPinGroupConnector>(
                        nameof(HwPinGroupConnections),
                        this,
                        owner => ((HwElementConnector)owner).hwPinGroupConnections,
                        ownerEntity => new HwPinGroupConnector(ownerEntity),
                        isVisible: true);
                }
                return hwPinGroupConnectionsDescriptor;
            }
        }

        /// <summary>
        /// <see cref="HwPinConnector"/> elements.
        /// </summary>
        public ICreateableListDescriptor<IHwPinConnector> HwPinConnections
        {
            get
            {
                if (hwPinConnectionsDescriptor == null)
                {
                    // Same pattern as HwPinGroupConnections, with a factory that builds
                    // HwPinConnector children.
                    hwPinConnectionsDescriptor = new CreateableListDescriptor<IHwPinConnector, HwPinConnector>(
                        nameof(HwPinConnections),
                        this,
                        owner => ((HwElementConnector)owner).hwPinConnections,
                        ownerEntity => new HwPinConnector(ownerEntity),
                        isVisible: true);
                }
                return hwPinConnectionsDescriptor;
            }
        }

        /// <summary>
        /// Variation point defining this module.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    // Unlike the lists, the single value needs a setter lambda because the field
                    // itself is replaced. The factory builds the new VariationPoint that SetNew in
                    // ReadFromXml uses.
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(nameof(VariationPoint), this,
                        owner => ((HwElementConnector)owner).variationPoint,
                        (owner, value) => ((HwElementConnector)owner).variationPoint = value, ownerEntity => new VariationPoint(ownerEntity), isVisible: true);
                }
                return variationPointDescriptor;
            }
        }

        #endregion

        /// <summary>
        /// Creates a context independent clone of the object.
        /// </summary>
        /// <param name="newOwner">The owner object of the clone.</param>
        /// <param name="copyProtocol">Defines with which copy protocol the element shall be copied.</param>
        /// <returns>Returns the created clone.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The new object gets its state through the protected copy constructor, which passes
            // source, owner and protocol to the base class unchanged.
            return new HwElementConnector(this, newOwner, copyProtocol);
        }

        #region Internal

        /// <summary>
        /// Deserialization from XML.
        /// </summary>
        /// <param name="reader">XML reader.</param>
        /// <param name="header">Header of the identifiable.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads the inherited content first. The checks below then look at the
            // node the reader is left on and follow the schema sequence, so a section that appears
            // out of that order is not matched by its own check.
            base.ReadFromXml(reader, header);

            // Clearing before each check makes a repeated read replace the list instead of
            // appending to it, and leaves the list empty when the section is absent.
            HwElementRefs.Clear();
            // Names are matched in the namespace of the current node, so the section is found in
            // whatever namespace the surrounding document uses.
            if (reader.IsStartElement("HW-ELEMENT-REFS", reader.NamespaceURI))
            {
                // A self-closing wrapper has no children, so only the skip after this block runs.
                if (!reader.IsEmptyElement)
                {
                    // Read enters the wrapper, and MoveToContent passes whitespace and comments,
                    // leaving the reader on the first reference or on the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        string reference;
                        string reftype;
                        // ReadObjectReferenceContent returns the reference and reports its path
                        // and type through the out values, which are stored together with it.
                        HwElementRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out reference, out reftype), reference, reftype);
                    }
                }
                // Runs for both the empty and the filled wrapper before the next section is
                // checked.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            HwPinGroupConnections.Clear();
            if (reader.IsStartElement("HW-PIN-GROUP-CONNECTIONS", reader.NamespaceURI))
            {
                // A self-closing wrapper, with or without attributes, has no children and no end tag,
                // so it is skipped directly.
                if (reader.IsEmptyElement)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // The child is created through the descriptor and added to the list first,
                        // then filled from the current HW-PIN-GROUP-CONNECTOR element.
                        ARObject element = (ARObject)HwPinGroupConnections.AddNew();
                        element.ReadFromXml(reader);

                        // Called once per child inside the loop and once more after it, matching
                        // the child and wrapper levels the reader entered.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }

            }
            HwPinConnections.Clear();
            if (reader.IsStartElement("HW-PIN-CONNECTIONS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Same steps as for pin group connectors: create through the descriptor,
                        // then read the current HW-PIN-CONNECTOR content into the new child.
                        ARObject element = (ARObject)HwPinConnections.AddNew();
                        element.ReadFromXml(reader);

                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }

            }
            // When the element is absent, an existing variation point is cleared, so a repeated
            // read cannot keep one from earlier content.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and read into; a new one is created
                // through SetNew only when none exists yet.
                ARObject element = (ARObject)VariationPoint.Value;
                if (element == null)
                    element = (ARObject)VariationPoint.SetNew();
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (VariationPoint.Value != null)
                VariationPoint.Clear();

        }

        /// <summary>
        /// Serialization to XML.
        /// </summary>
        /// <param name="writer">XML writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Sections follow the order ReadFromXml checks them in. Empty lists and a null
            // variation point are left out entirely, matching the optional wrappers of the schema.
            base.WriteToXml(writer);
            if (hwElementRefs.Count > 0)
            {
                writer.WriteStartElement("HW-ELEMENT-REFS");
                // References whose export path is null or empty are not written.
                foreach (var item in ((IList<ObjectReference>)hwElementRefs))
                    if (!string.IsNullOrEmpty(item.ReferenceState.ExportInformation.Path))
                        XmlReaderHelper.WriteObjectReference(writer, item, "HW-ELEMENT-REF");
                writer.WriteEndElement();
            }
            if (HwPinGroupConnections.Count > 0)
            {
                writer.WriteStartElement("HW-PIN-GROUP-CONNECTIONS");
                foreach (HwPinGroupConnector item in HwPinGroupConnections)
                {
                    // The wrapper element is written here and the child writes only its own
                    // content inside it; the same split holds for pin connectors and the variation
                    // point.
                    writer.WriteStartElement("HW-PIN-GROUP-CONNECTOR");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (HwPinConnections.Count > 0)
            {
                writer.WriteStartElement("HW-PIN-CONNECTIONS");
                foreach (HwPinConnector item in HwPinConnections)
                {
                    writer.WriteStartElement("HW-PIN-CONNECTOR");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The field is checked directly, and null means no variation point is written.
            if (variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion

        #region Fields & Descriptors

        /// <summary>
        /// Starts empty and holds references rather than hardware elements; HwElementRefs is the
        /// typed view over it.
        /// </summary>
        private IList<ObjectReference> hwElementRefs = new List<ObjectReference>();

        /// <summary>
        /// Null until HwElementRefs is first read.
        /// </summary>
        private IORListDescriptor<IHwElement> hwElementRefsDesriptor;

        private IList<HwPinGroupConnector> hwPinGroupConnections = new List<HwPinGroupConnector>();

        private ICreateableListDescriptor<IHwPinGroupConnector> hwPinGroupConnectionsDescriptor;

        private IList<HwPinConnector> hwPinConnections = new List<HwPinConnector>();

        private ICreateableListDescriptor<IHwPinConnector> hwPinConnectionsDescriptor;

        /// <summary>
        /// Null until a variation point is set through the descriptor or read from XML.
        /// </summary>
        private VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        #endregion
    }
}
