/*
 * Holds one end-to-end protection description as a persisted model element: a category string, a
 * list of unsigned data IDs and five optional unsigned numbers, which it reads from and writes to
 * XML. Each public property hands out a descriptor built on first access. The descriptor reads and
 * writes the matching private field through delegates that cast the owner back to this class.
 * ReadFromXml runs after the base class has read its part, resets every value, and then checks for
 * child elements in one fixed order. WriteToXml writes the same elements in that same order and
 * leaves out those that have no value.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection
{
    using System;
    using System.Xml;
    using Entities.EntityFoundation;
    using Entities.EntityFoundation.Core;
    using Entities.EntityFoundation.EntityDescriptors;
    using Entities.EntityFoundation.FoundationAttributes;
    using Entities.EntityFoundation.Xml;

    /// <summary>
    /// The Persistent attribute marks the class for the OpenAccess ORM, which uses the protected
    /// parameterless constructor below.
    /// </summary>
    [ContextID(Context.AUTOSAR403 | Context.XML, 500, 0x0000A5)]
    [Telerik.OpenAccess.Persistent]
    public class EndToEndDescription : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection.IEndToEndDescription
    {
        /// <summary>
        /// Constructor which should be called by ORM, only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EndToEndDescription() { }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public EndToEndDescription(BaseElement owner) : base(owner)
        { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        protected EndToEndDescription(EndToEndDescription source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        { }

        /// <summary />
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                // The descriptor is created once per instance and cached in the field, so later
                // calls return the same object.
                if (this.categoryDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // This is the only check set added in this class: a Category must be shorter
                    // than 256 characters, so a 300-character string fails it.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    // The getter and setter delegates take the owner as a parameter and cast it,
                    // so they reach the private field of whichever EndToEndDescription the
                    // descriptor is called with.
                    this.categoryDescriptor = new PrimitiveDescriptor<string>("Category", this, delegate (BaseElement owner) { return ((EndToEndDescription)owner).category; }, delegate(BaseElement owner, string value) { ((EndToEndDescription)owner).category = value; }, checks, true, true);
                }
                return this.categoryDescriptor;
            }
        }

        /// <summary>
        /// Null until set or read; WriteToXml writes no CATEGORY element for either null or an
        /// empty string.
        /// </summary>
        private string category;

        private IPrimitiveDescriptor<string> categoryDescriptor;

        /// <summary />
        [UncheckedGetter]
        public IPrimitiveListDescriptor<uint> DataIds
        {
            get
            {
                if (this.dataIdsDesriptor == null)
                {
                    var checks = new PrimitiveListDescriptor<uint>.Checks();
                    // Unlike the other descriptors, this one gets only a getter delegate, because
                    // callers change the tracked list in place with Add and Clear rather than
                    // replacing it.
                    this.dataIdsDesriptor = new PrimitiveListDescriptor<uint>("DataIds", this, delegate (BaseElement owner) { return ((EndToEndDescription)owner).dataIds; }, checks, true, null, 0, 255);
                }
                return this.dataIdsDesriptor;
            }
        }

        /// <remarks>
        /// This collection corresponds with element DATA-IDS.
        /// </remarks>
        private Telerik.OpenAccess.TrackedList<uint> dataIds = new Telerik.OpenAccess.TrackedList<uint>();

        /// <summary />
        private IPrimitiveListDescriptor<uint> dataIdsDesriptor;

        /// <summary />
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> DataIdMode
        {
            get
            {
                if (this.dataIdModeDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<uint?>.Checks();
                    // No check set is added here, unlike Category; the other optional numbers
                    // below are set up the same way.
                    this.dataIdModeDescriptor = new PrimitiveDescriptor<uint?>("DataIdMode", this, delegate (BaseElement owner) { return ((EndToEndDescription)owner).dataIdMode; }, delegate(BaseElement owner, uint? value) { ((EndToEndDescription)owner).dataIdMode = value; }, checks, true, false);
                }
                return this.dataIdModeDescriptor;
            }
        }

        /// <summary>
        /// Null means the value is absent: ReadFromXml leaves it null when DATA-ID-MODE is missing
        /// or empty, and WriteToXml then writes nothing for it.
        /// </summary>
        private uint? dataIdMode;

        private IPrimitiveDescriptor<uint?> dataIdModeDescriptor;

        /// <summary />
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> DataLength
        {
            get
            {
                if (this.dataLengthDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<uint?>.Checks();
                    this.dataLengthDescriptor = new PrimitiveDescriptor<uint?>("DataLength", this, delegate (BaseElement owner) { return ((EndToEndDescription)owner).dataLength; }, delegate(BaseElement owner, uint? value) { ((EndToEndDescription)owner).dataLength = value; }, checks, true, false);
                }
                return this.dataLengthDescriptor;
            }
        }

        private uint? dataLength;

        private IPrimitiveDescriptor<uint?> dataLengthDescriptor;

        /// <summary />
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> MaxDeltaCounterInit
        {
            get
            {
                if (this.maxDeltaCounterInitDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<uint?>.Checks();
                    this.maxDeltaCounterInitDescriptor = new PrimitiveDescriptor<uint?>("MaxDeltaCounterInit", this, delegate (BaseElement owner) { return ((EndToEndDescription)owner).maxDeltaCounterInit; }, delegate(BaseElement owner, uint? value) { ((EndToEndDescription)owner).maxDeltaCounterInit = value; }, checks, true, false);
                }
                return this.maxDeltaCounterInitDescriptor;
            }
        }

        private uint? maxDeltaCounterInit;

        private IPrimitiveDescriptor<uint?> maxDeltaCounterInitDescriptor;

        /// <summary />
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> CrcOffset
        {
            get
            {
                if (this.crcOffsetDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<uint?>.Checks();
                    this.crcOffsetDescriptor = new PrimitiveDescriptor<uint?>("CrcOffset", this, delegate (BaseElement owner) { return ((EndToEndDescription)owner).crcOffset; }, delegate(BaseElement owner, uint? value) { ((EndToEndDescription)owner).crcOffset = value; }, checks, true, false);
                }
                return this.crcOffsetDescriptor;
            }
        }

        private uint? crcOffset;

        private IPrimitiveDescriptor<uint?> crcOffsetDescriptor;

        /// <summary />
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> CounterOffset
        {
            get
            {
                if (this.counterOffsetDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<uint?>.Checks();
                    this.counterOffsetDescriptor = new PrimitiveDescriptor<uint?>("CounterOffset", this, delegate (BaseElement owner) { return ((EndToEndDescription)owner).counterOffset; }, delegate(BaseElement owner, uint? value) { ((EndToEndDescription)owner).counterOffset = value; }, checks, true, false);
                }
                return this.counterOffsetDescriptor;
            }
        }

        private uint? counterOffset;

        private IPrimitiveDescriptor<uint?> counterOffsetDescriptor;

        /// <inheritdoc/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor passes the source, new owner and copy protocol on to the base
            // class, and the new element is returned to the caller as a BaseElement.
            return new EndToEndDescription(this, newOwner, copyProtocol);
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads first, and this class's elements must follow its content, since
            // every check below looks only at the reader's current element.
            base.ReadFromXml(reader, header);
            // Each value is reset before its element is looked for, so a missing element leaves
            // null or an empty list rather than a value from an earlier read.
            this.Category.Set(null);
            // IsStartElement tests only the current node, so the elements must come in the order
            // checked here; one that comes out of order is not picked up by these checks.
            if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
            {
                // An empty element such as <CATEGORY/> with no attributes is skipped and leaves
                // Category null.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                    this.Category.Set(reader.ReadElementContentAsString());
            }
            ((IListDescriptor<uint>)this.DataIds).Clear();
            if (reader.IsStartElement("DATA-IDS", reader.NamespaceURI))
            {
                // An empty DATA-IDS element is skipped even if it has attributes, which leaves the
                // list empty.
                if (reader.IsEmptyElement)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                {
                    // Steps past the DATA-IDS start tag and any whitespace to the first child or
                    // to the closing tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Loops until the DATA-IDS end tag; child names are not checked, so each
                    // non-empty child, whatever its name, is read as one number and added in
                    // document order.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // An empty child with no attributes adds nothing, so an empty <DATA-ID/>
                        // between children holding 3 and 7 still yields the list [3, 7].
                        if (reader.IsEmptyElement && !reader.HasAttributes)
                            XmlReaderHelper.SkipOutToNext(reader);
                        else
                            this.DataIds.Add(XmlReaderHelper.ReadCustomUInt(reader));
                    }
                    // Consumes the DATA-IDS end tag, so the next check sees the sibling that
                    // follows it.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // new uint?() is null, so this clears the value just as Category.Set(null) does for
            // the string.
            this.DataIdMode.Set(new uint?());
            if (reader.IsStartElement("DATA-ID-MODE", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                    this.DataIdMode.Set(XmlReaderHelper.ReadCustomUInt(reader));
            }
            this.DataLength.Set(new uint?());
            if (reader.IsStartElement("DATA-LENGTH", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                    this.DataLength.Set(XmlReaderHelper.ReadCustomUInt(reader));
            }
            this.MaxDeltaCounterInit.Set(new uint?());
            if (reader.IsStartElement("MAX-DELTA-COUNTER-INIT", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                    this.MaxDeltaCounterInit.Set(XmlReaderHelper.ReadCustomUInt(reader));
            }
            this.CrcOffset.Set(new uint?());
            if (reader.IsStartElement("CRC-OFFSET", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                    this.CrcOffset.Set(XmlReaderHelper.ReadCustomUInt(reader));
            }
            this.CounterOffset.Set(new uint?());
            if (reader.IsStartElement("COUNTER-OFFSET", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                    XmlReaderHelper.SkipOutToNext(reader);
                else
                    this.CounterOffset.Set(XmlReaderHelper.ReadCustomUInt(reader));
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base class writes its elements first, which matches the order that ReadFromXml
            // expects.
            base.WriteToXml(writer);
            // An empty string is written as nothing, so it reads back as null rather than as an
            // empty string.
            if (!String.IsNullOrEmpty(this.category))
                writer.WriteElementString("CATEGORY", this.category);
            // An empty list writes no DATA-IDS element at all, which ReadFromXml turns back into
            // an empty list.
            if (((IListDescriptor<uint>)this.DataIds).Count > 0)
            {
                writer.WriteStartElement("DATA-IDS");
                // Each id becomes one DATA-ID child in invariant format, so the list [3, 7] gives
                // <DATA-IDS><DATA-ID>3</DATA-ID><DATA-ID>7</DATA-ID></DATA-IDS>.
                foreach (uint item in this.DataIds)
                    writer.WriteElementString("DATA-ID", item.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                writer.WriteEndElement();
            }
            // The optional numbers are written only when they have a value, in the order
            // ReadFromXml checks them; writing them in another order would leave the later ones
            // unread.
            if (this.dataIdMode.HasValue)
                writer.WriteElementString("DATA-ID-MODE", this.dataIdMode.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            if (this.dataLength.HasValue)
                writer.WriteElementString("DATA-LENGTH", this.dataLength.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            if (this.maxDeltaCounterInit.HasValue)
                writer.WriteElementString("MAX-DELTA-COUNTER-INIT", this.maxDeltaCounterInit.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            if (this.crcOffset.HasValue)
                writer.WriteElementString("CRC-OFFSET", this.crcOffset.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            // COUNTER-OFFSET comes last, matching the final check in ReadFromXml.
            if (this.counterOffset.HasValue)
                writer.WriteElementString("COUNTER-OFFSET", this.counterOffset.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
        }
    }
}
