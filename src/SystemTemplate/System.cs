/*
 * Models an element that holds documentation chapters, two version strings, conditional fibex
 * element references, mappings, a PNC vector length and offset, and root software compositions,
 * all stored in private fields. Each field is reached only through a descriptor that a property
 * creates on first access and caches; the descriptor wraps getter, setter or list-access delegates
 * and any validation checks. ReadFromXml first lets the base class read, then consumes the child
 * elements in one fixed order. Lists identified by short name are merged into the existing entries
 * and reordered. The fibex list is cleared and rebuilt, and each scalar is reset before it is
 * read. WriteToXml emits the same elements in the same order, skipping empty lists and null or
 * empty values, and two helpers deep-copy the element or create a detached port interface mapping
 * set.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Chapters;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

  using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

  /// <summary>
  /// Implements the System element.
  /// </summary>
  [FoundationAttributes.ContextIDAttribute(101, 500, 118)]
  [Telerik.OpenAccess.Persistent]
  public class System : ARElement, ISystem
  {
    /// <summary>
    /// Backing list for the chapters. Code outside the descriptor touches it only through the
    /// getter delegate built in SystemDocumentations.
    /// </summary>
    private IList<Chapter> systemDocumentations = new List<Chapter>();
    private ICreateableListDescriptor<IChapter> systemDocumentationsDescriptor;

    /// <summary>
    /// Raw string behind EcuExtractVersion. WriteToXml reads this field directly, so null and empty
    /// are both treated as absent.
    /// </summary>
    private string ecuExtractVersion;
    private IPrimitiveDescriptor<string> ecuExtractVersionDescriptor;

    /// <summary>
    /// Unlike the other lists, this one is not merged by short name: ReadFromXml clears it and
    /// refills it on every read.
    /// </summary>
    private IList<FibexElementRefConditional> fibexElements = new List<FibexElementRefConditional>();
    private ICreateableListDescriptor<IFibexElementRefConditional> fibexElementsDescriptor;

    private IList<SystemMapping> mappings = new List<SystemMapping>();
    private ICreateableListDescriptor<ISystemMapping> mappingsDescriptor;

    /// <summary>
    /// Nullable so that null can mean the element is absent. WriteToXml emits it only when HasValue
    /// is true, so 0 is still written.
    /// </summary>
    private uint? pncVectorLength;
    private IPrimitiveDescriptor<uint?> pncVectorLengthDescriptor;

    private uint? pncVectorOffset;
    private IPrimitiveDescriptor<uint?> pncVectorOffsetDescriptor;

    private IList<RootSwCompositionPrototype> rootSoftwareCompositions = new List<RootSwCompositionPrototype>();
    private ICreateableListDescriptor<IRootSwCompositionPrototype> rootSoftwareCompositionsDescriptor;

    private string systemVersion;
    private IPrimitiveDescriptor<string> systemVersionDescriptor;

    /// <summary>
    /// Parameterless constructor for the ORM. Field initializers still run here, so the lists
    /// exist, and each descriptor stays null until its property is first read.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected System()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="System"/> class.
    /// </summary>
    /// <param name="owner">The owner element.</param>
    public System(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    /// <summary>
    /// Base name handed to ElementNameHelper.CreateNewDefaultName by the owner-only constructor,
    /// which then chains to the name-and-owner constructor.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        string sNames = "System";

        return sNames;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="System"/> class with a specified name and owner.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="owner">The owner.</param>
    public System(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="System"/> class which will be a copy of a source instance.
    /// </summary>
    /// <param name="source">Source instance of the class.</param>
    /// <param name="newOwner">The new owner.</param>
    /// <param name="copyProtocol">The copy partner.</param>
    protected System(System source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base((ARElement)source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Gets the system documentations.
    /// </summary>
    /// <value>A list of <see cref="IChapter"/> instances.</value>
    public ICreateableListDescriptor<IChapter> SystemDocumentations
    {
      get
      {
        // Lazy creation: the first access builds the descriptor, and later accesses return the
        // cached instance, so every caller on this object shares one descriptor.
        if (this.systemDocumentationsDescriptor == null)
        {
          // The check set is left empty, so no validation is registered for this list.
          var checks = new CreateableListDescriptor<IChapter, Chapter>.Checks();
          // The getter delegate casts the owner back to System and hands out the live backing
          // list. The factory delegate is what AddNew uses to build a Chapter owned by this
          // element.
          var system_DocumentationsDescriptor = new CreateableListDescriptor<IChapter, Chapter>(
                                                  "SystemDocumentations", 
                                                  this, 
                                                  (owner) => ((System)owner).systemDocumentations, 
                                                  (owner) => new Chapter(owner), 
                                                  checks);
          this.systemDocumentationsDescriptor = system_DocumentationsDescriptor;
        }

        return this.systemDocumentationsDescriptor;
      }
    }

    /// <summary>
    /// Gets the ECU extract version.
    /// </summary>
    /// <value>A value of type <c>string</c>.</value>
    [FoundationAttributes.UncheckedGetterAttribute]
    public IPrimitiveDescriptor<string> EcuExtractVersion
    {
      get
      {
        if (this.ecuExtractVersionDescriptor == null)
        {
          var checks = new PrimitiveDescriptor<string>.Checks();
          // As written, the pattern is three dot-separated digit runs, optionally followed by '.',
          // '_' or ';' and any text, with the whole pattern optional. So "4.0.3" and "4.0.3_x"
          // have the required form, and an empty value also fits the pattern.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([0-9]+\.[0-9]+\.[0-9]+([\._;].*)?)?"));
          // A second, independent check that passes the limit 256 to the length helper. Each
          // AddCheckSet call adds its own check, so a value is tested against both the pattern and
          // the length.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
          var system_EcuExtractVersionDescriptor = new PrimitiveDescriptor<string>(
                                                     "EcuExtractVersion", 
                                                     this, 
                                                     (owner) => ((System)owner).ecuExtractVersion, 
                                                     (owner, value) => ((System)owner).ecuExtractVersion = value, 
                                                     checks);
          this.ecuExtractVersionDescriptor = system_EcuExtractVersionDescriptor;
        }

        return this.ecuExtractVersionDescriptor;
      }
    }

    /// <summary>
    /// Gets the fibex elements.
    /// </summary>
    /// <value>A list of <see cref="IFibexElementRefConditional"/> instances.</value>
    public ICreateableListDescriptor<IFibexElementRefConditional> FibexElements
    {
      get
      {
        if (this.fibexElementsDescriptor == null)
        {
          // No checks are registered for the fibex element references.
          var checks = new CreateableListDescriptor<IFibexElementRefConditional, FibexElementRefConditional>.Checks();
          var system_FibexElementsDescriptor = new CreateableListDescriptor<IFibexElementRefConditional, FibexElementRefConditional>(
                                                 "FibexElements", 
                                                 this, 
                                                 (owner) => ((System)owner).fibexElements, 
                                                 (owner) => new FibexElementRefConditional(owner), 
                                                 checks);
          this.fibexElementsDescriptor = system_FibexElementsDescriptor;
        }

        return this.fibexElementsDescriptor;
      }
    }

    /// <summary>
    /// Gets the mappings.
    /// </summary>
    /// <value>A list of <see cref="ISystemMapping"/> instances.</value>
    public ICreateableListDescriptor<ISystemMapping> Mappings
    {
      get
      {
        if (this.mappingsDescriptor == null)
        {
          // No checks are registered for the mappings.
          var checks = new CreateableListDescriptor<ISystemMapping, SystemMapping>.Checks();
          var system_MappingsDescriptor = new CreateableListDescriptor<ISystemMapping, SystemMapping>(
                                            "Mappings", 
                                            this, 
                                            (owner) => ((System)owner).mappings, 
                                            (owner) => new SystemMapping(owner), 
                                            checks);
          this.mappingsDescriptor = system_MappingsDescriptor;
        }

        return this.mappingsDescriptor;
      }
    }

    /// <summary>
    /// Gets the PNC vector length.
    /// </summary>
    /// <value>A value of type <c>uint?</c>.</value>
    [FoundationAttributes.UncheckedGetterAttribute]
    public IPrimitiveDescriptor<uint?> PncVectorLength
    {
      get
      {
        if (this.pncVectorLengthDescriptor == null)
        {
          // The checks are empty, so any uint value or null is accepted for the length.
          var checks = new PrimitiveDescriptor<uint?>.Checks();
          var system_PncVectorLengthDescriptor = new PrimitiveDescriptor<uint?>(
                                                   "PncVectorLength", 
                                                   this, 
                                                   (owner) => ((System)owner).pncVectorLength, 
                                                   (owner, value) => ((System)owner).pncVectorLength = value, 
                                                   checks);
          this.pncVectorLengthDescriptor = system_PncVectorLengthDescriptor;
        }

        return this.pncVectorLengthDescriptor;
      }
    }

    /// <summary>
    /// Gets the PNC vector offset.
    /// </summary>
    /// <value>A value of type <c>uint?</c>.</value>
    [FoundationAttributes.UncheckedGetterAttribute]
    public IPrimitiveDescriptor<uint?> PncVectorOffset
    {
      get
      {
        if (this.pncVectorOffsetDescriptor == null)
        {
          // The offset has no checks either, and nothing here relates it to PncVectorLength.
          var checks = new PrimitiveDescriptor<uint?>.Checks();
          var system_PncVectorOffsetDescriptor = new PrimitiveDescriptor<uint?>(
                                                   "PncVectorOffset", 
                                                   this, 
                                                   (owner) => ((System)owner).pncVectorOffset, 
                                                   (owner, value) => ((System)owner).pncVectorOffset = value, 
                                                   checks);
          this.pncVectorOffsetDescriptor = system_PncVectorOffsetDescriptor;
        }

        return this.pncVectorOffsetDescriptor;
      }
    }

    /// <summary>
    /// Gets the root software compositions.
    /// </summary>
    /// <value>A list of <see cref="IRootSwCompositionPrototype"/> instances.</value>
    public ICreateableListDescriptor<IRootSwCompositionPrototype> RootSoftwareCompositions
    {
      get
      {
        if (this.rootSoftwareCompositionsDescriptor == null)
        {
          // No checks are registered for the root software compositions.
          var checks = new CreateableListDescriptor<IRootSwCompositionPrototype, RootSwCompositionPrototype>.Checks();
          var system_RootSoftwareCompositionsDescriptor = new CreateableListDescriptor<IRootSwCompositionPrototype, RootSwCompositionPrototype>(
                                                            "RootSoftwareCompositions", 
                                                            this, 
                                                            (owner) => ((System)owner).rootSoftwareCompositions, 
                                                            (owner) => new RootSwCompositionPrototype(owner), 
                                                            checks);
          this.rootSoftwareCompositionsDescriptor = system_RootSoftwareCompositionsDescriptor;
        }

        return this.rootSoftwareCompositionsDescriptor;
      }
    }

    /// <summary>
    /// Gets the system version.
    /// </summary>
    /// <value>A value of type <c>string</c>.</value>
    [FoundationAttributes.UncheckedGetterAttribute]
    public IPrimitiveDescriptor<string> SystemVersion
    {
      get
      {
        if (this.systemVersionDescriptor == null)
        {
          var checks = new PrimitiveDescriptor<string>.Checks();
          // This uses the same version pattern and length check as EcuExtractVersion.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([0-9]+\.[0-9]+\.[0-9]+([\._;].*)?)?"));
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
          // Unlike EcuExtractVersion, this descriptor is built with two additional true arguments
          // after the checks; their meaning is defined by PrimitiveDescriptor.
          var system_SystemVersionDescriptor = new PrimitiveDescriptor<string>(
                                                 "SystemVersion", 
                                                 this, 
                                                 (owner) => ((System)owner).systemVersion, 
                                                 (owner, value) => ((System)owner).systemVersion = value, 
                                                 checks, 
                                                 true, 
                                                 true);
          this.systemVersionDescriptor = system_SystemVersionDescriptor;
        }

        return this.systemVersionDescriptor;
      }
    }

    /// <summary>
    /// Deep copies a given element for the system extract.
    /// </summary>
    /// <param name="copyPartner">
    /// Copy partner containing a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneProtocol"/> object of the 
    /// owning package.
    /// </param>
    /// <returns>
    /// Copy of system.
    /// </returns>
    public ISystem DeepCopyForSystemExtract(ref ICloneProtocol copyPartner)
    {
      // The copy is created under this element's own Owner, so it lands beside the original.
      // copyPartner is passed by ref so that DeepCopy can replace the protocol object the caller
      // holds.
      return this.DeepCopy<ISystem>(ref copyPartner, this.Owner);
    }

    /// <summary>
    /// Creates the port interface mapping set for system extract.
    /// </summary>
    /// <returns>
    /// Newly created <see cref="torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IPortInterfaceMappingSet"/> object whose 
    /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.IARElement.ArFileRef"/> property was been set to <c>null</c> 
    /// because of removing it directly out of the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.IARFile.ArElementRef"/> property.
    /// </returns>
    public IPortInterfaceMappingSet CreatePortInterfaceMappingSetForSystemExtract()
    {
      // The name is a fixed prefix plus this system's short name; for example, a short name "Sys1"
      // gives "PortInterfaceMappingSetOfSystemExtract_Sys1". The set is owned by this system's
      // owner, not by the system itself.
      var newPortInterfaceMappingSet = new PortInterfaceMappingSet(@"PortInterfaceMappingSetOfSystemExtract_" + this.ShortName.Value, this.Owner);

      // If constructing the set linked it to an AR file, it is removed from that file's element
      // list so the set is returned without being stored there. The doc comment above describes
      // the resulting null ArFileRef.
      IARFile arFile = newPortInterfaceMappingSet.ArFileRef.Value;
      if (arFile != null)
      {
        arFile.ArElementRef.Remove(newPortInterfaceMappingSet);
      }

      return newPortInterfaceMappingSet;
    }

    /// <summary>
    /// Create a copy of this element.
    /// </summary>
    /// <param name="newOwner">The new owner of the copied element.</param>
    /// <param name="copyProtocol">Instance of <see cref="ICopyProtocol" />.</param>
    /// <returns>The copied element.</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The copy framework calls this method; it routes to the protected copy constructor, which
      // passes the source and the protocol on to ARElement.
      return new System(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the containment tree from an XML node.
    /// </summary>
    /// <param name="reader">An XmlReader on the current element.</param>
    /// <param name="header">The node's identifiable header, passed in here since it was already read in when determines the element type.</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base reads the inherited children first. Each block below then tests only the current
      // node with IsStartElement, so children must appear in this order, and a child placed out of
      // order would not be picked up by its block.
      base.ReadFromXml(reader, header);

      // ======================
      // SYSTEM-DOCUMENTATIONS: Chapter [0..*]
      if (reader.IsStartElement("SYSTEM-DOCUMENTATIONS", reader.NamespaceURI))
      {
        // A self-closing wrapper adds no entries. DeleteUntouched is still called on the list
        // after this block, and that call also runs when the wrapper is missing altogether.
        if (reader.IsEmptyElement)
        {
          // empty node like <TEST/>
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Read enters the wrapper and MoveToContent skips whitespace. ReadIdentifiableHeader
          // then yields the first child's header, and the loop ends when it returns null.
          reader.Read();
          reader.MoveToContent();
          var current = XmlReaderHelper.ReadIdentifiableHeader(reader);
          // Counts the children read so far. That count is the index each child should occupy in
          // order to match the file.
          int shortNames = 0;
          while (current != null)
          {
            int pos;
            // An existing entry with the same short name is reused rather than recreated, which
            // keeps its identity; pos receives its current index.
            var element = (Chapter)XmlReaderHelper.TryGetByShortName(this.SystemDocumentations, current.ShortName, out pos);
            if (element == null)
            {
              element = (Chapter)this.SystemDocumentations.AddNew();
            }
            else if ((!this.SystemDocumentations.IsDefaultSorting) && (shortNames != pos))
            {
              this.SystemDocumentations.TryMove(element, shortNames);
            }

            shortNames++;
            // Marks the entry as seen in this read. DeleteUntouched is called on this list once
            // the loop has finished.
            element.TouchedByXmlRead = true;
            // The header was already consumed, so it is passed to the child, which reads the rest
            // of its own element.
            element.ReadFromXml(reader, current);
            // Advances past the child element so that the next header read starts at the following
            // sibling.
            XmlReaderHelper.SkipOutToNext(reader);
            current = XmlReaderHelper.ReadIdentifiableHeader(reader);
          }

          // Steps out of the wrapper's end tag so that the next block sees the following element.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // delete untouched elements
      XmlReaderHelper.DeleteUntouched(this.SystemDocumentations);

      // ==================
      // ECU-EXTRACT-VERSION (UncheckedGetter): String [0..1]
      this.EcuExtractVersion.Set(default(string));
      // The value was reset to null just above, so when this element is missing the old value does
      // not survive the read.
      if (reader.IsStartElement("ECU-EXTRACT-VERSION", reader.NamespaceURI))
      {
        // The element is read when it has content or attributes. A bare self-closing tag without
        // attributes is only skipped, which leaves the value null.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // ReadElementContentAsString consumes the whole element, so no SkipOutToNext call is
          // needed on this path.
          this.EcuExtractVersion.Set(reader.ReadElementContentAsString());
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // ==================
      // FIBEX-ELEMENTS: FibexElementRefConditional [0..*]
      this.FibexElements.Clear();

      // The list was cleared just above, so entries are never matched to earlier ones: each read
      // rebuilds the list from the file.
      if (reader.IsStartElement("FIBEX-ELEMENTS", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement)
        {
          // empty node like <TEST/>
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          reader.Read();
          reader.MoveToContent();
          // The loop runs until the wrapper's end tag. Every child becomes a new entry, whatever
          // its element name.
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            var element = (FibexElementRefConditional)this.FibexElements.AddNew();
            // These entries carry no identifiable header, so the child reads its element without
            // one.
            element.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
          }

          XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // ======================
      // MAPPINGS: SystemMapping [0..*]
      if (reader.IsStartElement("MAPPINGS", reader.NamespaceURI))
      {
        // The mappings use the same merge-by-short-name scheme as the documentation chapters.
        if (reader.IsEmptyElement)
        {
          // empty node like <TEST/>
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          reader.Read();
          reader.MoveToContent();
          var current = XmlReaderHelper.ReadIdentifiableHeader(reader);
          int shortNames = 0;
          while (current != null)
          {
            int pos;
            // Matching by short name keeps existing mapping objects in place across a re-read.
            var element = (SystemMapping)XmlReaderHelper.TryGetByShortName(this.Mappings, current.ShortName, out pos);
            if (element == null)
            {
              element = (SystemMapping)this.Mappings.AddNew();
            }
            else if ((!this.Mappings.IsDefaultSorting) && (shortNames != pos))
            {
              // The mapping is moved to the index it has in the file, unless the list uses default
              // sorting.
              this.Mappings.TryMove(element, shortNames);
            }

            shortNames++;
            // The mapping is flagged as seen before DeleteUntouched is called on Mappings.
            element.TouchedByXmlRead = true;
            element.ReadFromXml(reader, current);
            XmlReaderHelper.SkipOutToNext(reader);
            current = XmlReaderHelper.ReadIdentifiableHeader(reader);
          }

          XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // delete untouched elements
      XmlReaderHelper.DeleteUntouched(this.Mappings);

      // ==================
      // PNC-VECTOR-LENGTH (UncheckedGetter): PositiveInteger [0..1]
      this.PncVectorLength.Set(default(uint?));
      // The value was reset to null just above; the element is parsed only when it has content or
      // attributes.
      if (reader.IsStartElement("PNC-VECTOR-LENGTH", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // The element's text is parsed by XmlReaderHelper.ReadCustomUInt, and the result is
          // stored through the descriptor's Set.
          this.PncVectorLength.Set(XmlReaderHelper.ReadCustomUInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // ==================
      // PNC-VECTOR-OFFSET (UncheckedGetter): PositiveInteger [0..1]
      this.PncVectorOffset.Set(default(uint?));
      // The offset follows the same reset-then-parse scheme as the length.
      if (reader.IsStartElement("PNC-VECTOR-OFFSET", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          this.PncVectorOffset.Set(XmlReaderHelper.ReadCustomUInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // ======================
      // ROOT-SOFTWARE-COMPOSITIONS: RootSwCompositionPrototype [0..*]
      if (reader.IsStartElement("ROOT-SOFTWARE-COMPOSITIONS", reader.NamespaceURI))
      {
        // The root compositions use the same short-name merge, with reordering and DeleteUntouched
        // afterwards.
        if (reader.IsEmptyElement)
        {
          // empty node like <TEST/>
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          reader.Read();
          reader.MoveToContent();
          var current = XmlReaderHelper.ReadIdentifiableHeader(reader);
          int shortNames = 0;
          while (current != null)
          {
            int pos;
            // An existing composition with this short name is reused, and pos gives its current
            // index.
            var element = (RootSwCompositionPrototype)XmlReaderHelper.TryGetByShortName(this.RootSoftwareCompositions, current.ShortName, out pos);
            if (element == null)
            {
              element = (RootSwCompositionPrototype)this.RootSoftwareCompositions.AddNew();
            }
            else if ((!this.RootSoftwareCompositions.IsDefaultSorting) && (shortNames != pos))
            {
              // The composition is moved only when the list is not default-sorted and its index
              // differs from its position in the file.
              this.RootSoftwareCompositions.TryMove(element, shortNames);
            }

            shortNames++;
            element.TouchedByXmlRead = true;
            element.ReadFromXml(reader, current);
            XmlReaderHelper.SkipOutToNext(reader);
            current = XmlReaderHelper.ReadIdentifiableHeader(reader);
          }

          XmlReaderHelper.SkipOutToNext(reader);
        }
      }

      // delete untouched elements
      XmlReaderHelper.DeleteUntouched(this.RootSoftwareCompositions);

      // ==================
      // SYSTEM-VERSION (UncheckedGetter): String [0..1]
      this.SystemVersion.Set(default(string));
      // This is the last child read here. It uses the same reset-then-read scheme as
      // ECU-EXTRACT-VERSION.
      if (reader.IsStartElement("SYSTEM-VERSION", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          this.SystemVersion.Set(reader.ReadElementContentAsString());
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }

    /// <summary>
    /// Writes the containment tree to an XML node.
    /// </summary>
    /// <param name="writer">An XmlWriter on the current element.</param>
    public override void WriteToXml(XmlWriter writer)
    {
      // The base writes the inherited children first, and the blocks below follow the same order
      // as ReadFromXml, so written output can be read back.
      base.WriteToXml(writer);

      // ======================
      // SYSTEM-DOCUMENTATIONS: Chapter [0..*]
      if (this.SystemDocumentations.Count > 0)
      {
        // The wrapper is written only when the list has entries, so an empty list leaves no tag.
        // Each chapter gets a CHAPTER element, and the chapter writes its own content inside it.
        writer.WriteStartElement("SYSTEM-DOCUMENTATIONS");
        foreach (Chapter element in this.SystemDocumentations)
        {
          writer.WriteStartElement("CHAPTER");
          element.WriteToXml(writer);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }

      // ==================
      // ECU-EXTRACT-VERSION (UncheckedGetter): String [0..1]
      if (!string.IsNullOrEmpty(this.ecuExtractVersion))
      {
        // The field is written directly, bypassing the descriptor. An empty string is not written,
        // so after a round trip it reads back as null.
        writer.WriteElementString("ECU-EXTRACT-VERSION", this.ecuExtractVersion);
      }

      // ==================
      // FIBEX-ELEMENTS: FibexElementRefConditional [0..*]
      if (this.FibexElements.Count > 0)
      {
        writer.WriteStartElement("FIBEX-ELEMENTS");
        foreach (var element in this.FibexElements)
        {
          // The descriptor enumerates interface instances, so each one is cast to the concrete
          // type to call WriteToXml.
          var elementTyped = (FibexElementRefConditional)element;
          writer.WriteStartElement("FIBEX-ELEMENT-REF-CONDITIONAL");
          elementTyped.WriteToXml(writer);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }

      // ======================
      // MAPPINGS: SystemMapping [0..*]
      if (this.Mappings.Count > 0)
      {
        writer.WriteStartElement("MAPPINGS");
        foreach (SystemMapping element in this.Mappings)
        {
          // Each mapping is wrapped in a SYSTEM-MAPPING element.
          writer.WriteStartElement("SYSTEM-MAPPING");
          element.WriteToXml(writer);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }

      // ==================
      // PNC-VECTOR-LENGTH (UncheckedGetter): PositiveInteger [0..1]
      if (this.pncVectorLength.HasValue)
      {
        // The invariant format keeps the digits independent of the current culture; for example,
        // 32 is always written as "32".
        writer.WriteElementString("PNC-VECTOR-LENGTH", this.pncVectorLength.Value.ToString(global::System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      // ==================
      // PNC-VECTOR-OFFSET (UncheckedGetter): PositiveInteger [0..1]
      if (this.pncVectorOffset.HasValue)
      {
        // The offset is written only when set, with the same invariant formatting as the length.
        writer.WriteElementString("PNC-VECTOR-OFFSET", this.pncVectorOffset.Value.ToString(global::System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      // ======================
      // ROOT-SOFTWARE-COMPOSITIONS: RootSwCompositionPrototype [0..*]
      if (this.RootSoftwareCompositions.Count > 0)
      {
        writer.WriteStartElement("ROOT-SOFTWARE-COMPOSITIONS");
        foreach (RootSwCompositionPrototype element in this.RootSoftwareCompositions)
        {
          // Each composition is wrapped in a ROOT-SW-COMPOSITION-PROTOTYPE element.
          writer.WriteStartElement("ROOT-SW-COMPOSITION-PROTOTYPE");
          element.WriteToXml(writer);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }

      // ==================
      // SYSTEM-VERSION (UncheckedGetter): String [0..1]
      if (!string.IsNullOrEmpty(this.systemVersion))
      {
        // As with the ECU extract version, an empty string is not written, so after a round trip
        // it reads back as null.
        writer.WriteElementString("SYSTEM-VERSION", this.systemVersion);
      }
    }
  }
}
