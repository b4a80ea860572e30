/*
 * Models a root software composition prototype that holds a list of calibration parameter value
 * set references, one flat map reference, one software composition reference and an optional owned
 * variation point. Each of the four properties is reached through a descriptor that is built on
 * first access, cached in a field, and wired to the private backing field by getter and setter
 * lambdas. ReadFromXml lets the base class read its own children, then reads this class's children
 * in a fixed order. WriteToXml writes them from the backing fields in the same order, so the
 * written XML can be read back.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Xml;

    /// <summary>
    /// Concrete implementation of ARObject class.
    /// </summary>
    [global::Telerik.OpenAccess.PersistentAttribute]
    [ContextIDAttribute(101, 500, 116)]
    public class RootSwCompositionPrototype : Identifiable, IRootSwCompositionPrototype
    {
        /// <summary>
        /// Descriptor caches start out null; the matching property getter fills each one on first
        /// use, bound to this instance.
        /// </summary>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        private IORListDescriptor<ICalibrationParameterValueSet> calibrationParameterValueSetRefsDesriptor;
        private IORPropertyDescriptor<ICompositionSwComponentType> softwareCompositionTrefDescriptor;
        private IORPropertyDescriptor<IFlatMap> flatMapRefDescriptor;
        /// <summary>
        /// Created here so that the list descriptor and WriteToXml never see a null list; the
        /// descriptor reaches this list through the lambda that returns it.
        /// </summary>
        private IList<ObjectReference> calibrationParameterValueSetRefs = new List<ObjectReference>();
        /// <summary>
        /// A null value here, or in flatMapRef, means the reference is unset; WriteToXml then
        /// writes no element for it.
        /// </summary>
        private ObjectReference softwareCompositionTref;

        // Member for property VariationPoint
        private VariationPoint variationPoint;

        // Member for property FlatMapRef
        private ObjectReference flatMapRef;

        #region Default constructors
        /// <summary>
        /// ORM purposes only! Don't use this constructor!
        /// </summary>
#pragma warning disable 809
        [Obsolete("Only ORM purposes")]
        protected RootSwCompositionPrototype()
#pragma warning restore 809
        {
        }

        /// <summary>
        /// Constructor to create an instance using the container to which this
        /// instance belongs. Furthermore, a default name is assigned to the instance.
        /// </summary>
        /// <param name="owner">Container to which this instance belongs</param>
        public RootSwCompositionPrototype(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Constructor to create an instance using the container to which this
        /// instance belongs and an initial name.
        /// </summary>
        /// <param name="owner">Container to which this instance belongs</param>
        /// <param name="name">Initial name of the instance</param>
        public RootSwCompositionPrototype(string name, BaseElement owner) :
            base(name, owner)
        {
        }

        /// <summary>
        /// Protected copy constructor. Creates an copy of this instance.
        /// </summary>
        /// <param name="source">Source instance</param>
        /// <param name="newOwner">Container to which the newly created instance belongs</param>
        /// <param name="copyProtocol">Protocol for copying</param>
        protected RootSwCompositionPrototype(RootSwCompositionPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the default name of new instances.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                // The owner-only constructor passes this base name to
                // ElementNameHelper.CreateNewDefaultName to get the initial name.
                return "RootSwCompositionPrototype";
            }
        }

        /// <summary>
        /// Gets the property descriptor for property CalibrationParameterValueSetRefs.
        /// </summary>
        [UncheckedGetterAttribute]
        public IORListDescriptor<ICalibrationParameterValueSet> CalibrationParameterValueSetRefs
        {
            get
            {
                // Built only while the cache is null, so every later call returns the same
                // descriptor instance.
                if (this.calibrationParameterValueSetRefsDesriptor == null)
                {
                    ORListDescriptor<ICalibrationParameterValueSet>.Checks checks = new ORListDescriptor<ICalibrationParameterValueSet>.Checks();
                    // The accessor lambda casts the owner argument back to this class and returns
                    // its private list, so changes made through the descriptor work on
                    // calibrationParameterValueSetRefs.
                    ORListDescriptor<ICalibrationParameterValueSet> result = new ORListDescriptor<ICalibrationParameterValueSet>("CalibrationParameterValueSetRefs", this, owner =>
                    {
                        return ((RootSwCompositionPrototype)owner).calibrationParameterValueSetRefs;
                    },
                        checks, true, null, 0, 255);
                    this.calibrationParameterValueSetRefsDesriptor = result;
                }

                return this.calibrationParameterValueSetRefsDesriptor;
            }
        }

        /// <summary>
        /// Gets the property descriptor for property FlatMapRef.
        /// </summary>
        [UncheckedGetterAttribute]
        public IORPropertyDescriptor<IFlatMap> FlatMapRef
        {
            get
            {
                if (this.flatMapRefDescriptor == null)
                {
                    ORPropertyDescriptor<IFlatMap>.Checks checks = new ORPropertyDescriptor<IFlatMap>.Checks();
                    // Getter and setter lambdas read and assign the private flatMapRef field; the
                    // last flag is false here but true for SoftwareCompositionTref.
                    ORPropertyDescriptor<IFlatMap> result = new ORPropertyDescriptor<IFlatMap>("FlatMapRef", this,
                        owner => ((RootSwCompositionPrototype)owner).flatMapRef,
                        (owner, value) => ((RootSwCompositionPrototype)owner).flatMapRef = value,
                        checks, true, false);
                    this.flatMapRefDescriptor = result;
                }

                return this.flatMapRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the property descriptor for property SoftwareCompositionTref.
        /// </summary>
        [UncheckedGetterAttribute]
        public IORPropertyDescriptor<ICompositionSwComponentType> SoftwareCompositionTref
        {
            get
            {
                if (this.softwareCompositionTrefDescriptor == null)
                {
                    ORPropertyDescriptor<ICompositionSwComponentType>.Checks checks = new ORPropertyDescriptor<ICompositionSwComponentType>.Checks();
                    // Same pattern as FlatMapRef, with the lambdas bound to
                    // softwareCompositionTref instead.
                    ORPropertyDescriptor<ICompositionSwComponentType> result = new ORPropertyDescriptor<ICompositionSwComponentType>("SoftwareCompositionTref", this,
                        owner => ((RootSwCompositionPrototype)owner).softwareCompositionTref,
                        (owner, value) => ((RootSwCompositionPrototype)owner).softwareCompositionTref = value,
                        checks, true, true);
                    this.softwareCompositionTrefDescriptor = result;
                }

                return this.softwareCompositionTrefDescriptor;
            }
        }

        /// <summary>
        /// Gets the property descriptor for property VariationPoint.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // Besides the getter and setter, a third lambda acts as a factory that builds
                    // a new VariationPoint for the owner; SetNew in ReadFromXml relies on it when
                    // no variation point exists yet.
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> result = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this,
                        owner => ((RootSwCompositionPrototype) owner).variationPoint,
                        (owner, value) => ((RootSwCompositionPrototype) owner).variationPoint = value,
                        owner =>
                        {
                            return (VariationPoint)(new VariationPoint(owner));
                                                },
                                checks, true, false);
                    this.variationPointDescriptor = result;
                }

                return this.variationPointDescriptor;
            }
        }
        #endregion

        #region Methods to create copies
        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <param name="newOwner">Container to which the newly created instance belongs</param>
        /// <param name="copyProtocol">Protocol for copying</param>
        /// <returns>Copy of this instance</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Routes copying through the protected copy constructor, passing on the new owner and
            // the copy protocol.
            return new RootSwCompositionPrototype(this, newOwner, copyProtocol);
        }
        #endregion

        #region Methods for serialization and deserialization
        /// <summary>
        /// Reads the child elements from an AUTOSAR xml file.
        /// </summary>
        /// <param name="reader">XmlReader for reading the xml file</param>
        /// <param name="header">Common header informations of identifiables</param>
        public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its children first. Each following IsStartElement test looks only at
            // the current element, so children must appear in this order; one that comes out of
            // order is not read by these checks.
            base.ReadFromXml(reader, header);
            // Cleared before reading, so reading into an existing instance replaces its references
            // instead of appending to them; if the container element is absent, the list stays
            // empty.
            this.CalibrationParameterValueSetRefs.Clear();
            if (reader.IsStartElement("CALIBRATION-PARAMETER-VALUE-SET-REFS", reader.NamespaceURI))
            {
                // A self-closing container has no children and no end tag, so for it only the skip
                // step below runs.
                if (!reader.IsEmptyElement)
                {
                    // Step into the container, then skip whitespace and comments so the reader
                    // rests on the first reference element or on the end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Each reference read has to move the reader forward, or this loop would never
                    // reach the container's end tag and stop.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        string refNodeName;
                        string refBaseType;
                        // The node name and base type come back as out values and are stored with
                        // the reference.
                        this.CalibrationParameterValueSetRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out refNodeName, out refBaseType), refNodeName, refBaseType);
                    }
                }

                // Should leave the reader on the next sibling, so the checks for the flat map and
                // later elements look at the right node.
                XmlReaderHelper.SkipOutToNext(reader);
            }

            // Cleared first, so the reference ends up null when the element is missing from the
            // input.
            this.FlatMapRef.Clear();
            if (reader.IsStartElement("FLAT-MAP-REF", reader.NamespaceURI))
            {
                string refNodeName;
                string refBaseType;
                // No skip step follows here, unlike the list branch, so the reference read on its
                // own has to move the reader past this element.
                this.FlatMapRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refNodeName, out refBaseType), refNodeName, refBaseType);
            }

            // Same clear-then-read pattern as the flat map reference.
            this.SoftwareCompositionTref.Clear();
            if (reader.IsStartElement("SOFTWARE-COMPOSITION-TREF", reader.NamespaceURI))
            {
                string refNodeName;
                string refBaseType;
                this.SoftwareCompositionTref.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refNodeName, out refBaseType), refNodeName, refBaseType);
            }

            // Unlike the references, the variation point is not cleared in advance: an existing
            // one is reused and read into, and it is cleared only when the element is absent.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject create = (ARObject)this.VariationPoint.Value;
                if (create == null)
                {
                    // SetNew uses the factory lambda from the descriptor to create the object and
                    // assign it.
                    create = (ARObject)this.VariationPoint.SetNew();
                }

                // The object reads the contents of the wrapper element; the skip step afterwards
                // leaves the wrapper.
                create.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the contained child elements to an AUTOSAR xml file.
        /// </summary>
        /// <param name="writer">XmlWriter for write to the xml file</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base children are written first, in the same order in which ReadFromXml consumes
            // them.
            base.WriteToXml(writer);
            // An empty list writes no container, and reading then clears the list, so an empty
            // list stays empty after a round trip.
            if (this.calibrationParameterValueSetRefs.Count > 0)
            {
                writer.WriteStartElement("CALIBRATION-PARAMETER-VALUE-SET-REFS");
                foreach (ObjectReference item in this.calibrationParameterValueSetRefs)
                {
                    ObjectReferenceState referenceState = item.ReferenceState;
                    ARPathExportInformation exportInformation = referenceState.ExportInformation;
                    // References with a null or empty export path are left out. If every reference
                    // is left out, an empty container is still written; on reading, the loop finds
                    // the end tag at once and the list ends up empty.
                    if (!string.IsNullOrEmpty(exportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, item, "CALIBRATION-PARAMETER-VALUE-SET-REF");
                    }
                }

                writer.WriteEndElement();
            }

            // A null reference writes nothing, which ReadFromXml turns back into a cleared, null
            // reference.
            if (this.flatMapRef != null)
            {
                ObjectReferenceState referenceState_1 = this.flatMapRef.ReferenceState;
                ARPathExportInformation exportInformation_1 = referenceState_1.ExportInformation;
                if (!string.IsNullOrEmpty(exportInformation_1.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.flatMapRef, "FLAT-MAP-REF");
                }
            }

            // Same rule as the flat map reference: nothing is written when the reference is null
            // or its export path is empty.
            if (this.softwareCompositionTref != null)
            {
                ObjectReferenceState referenceState_2 = this.softwareCompositionTref.ReferenceState;
                ARPathExportInformation exportInformation_2 = referenceState_2.ExportInformation;
                if (!string.IsNullOrEmpty(exportInformation_2.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.softwareCompositionTref, "SOFTWARE-COMPOSITION-TREF");
                }
            }

            // Only an existing variation point is written; its contents go inside a
            // VARIATION-POINT wrapper, which is the element ReadFromXml checks for.
            if (this.variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)this.variationPoint).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
