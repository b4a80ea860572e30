/*
 * Tests for the AUTOSAR 4.0.3 system-template entities, covering loading and saving ARXML, value
 * checks, rereading an existing system, typed creation with limits, and system-extract copying.
 * The small string helpers build SYSTEM, SYSTEM-MAPPING and named child fragments, which
 * Arxml.Load turns into a model; Reread feeds new text into an already loaded system. Write
 * serialises a single element so two elements can be compared as strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Example;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Xunit;
using AutosarSystem = torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.System;

namespace Autosar403Entities.Tests
{
  public class SystemTests
  {
    /// <summary>
    /// Shared ARXML input for the round-trip and extract tests; the extract test edits its UUID
    /// attributes before loading.
    /// </summary>
    private static string Sample()
    {
      return Arxml.SamplePackage("SystemPkg");
    }

    /// <summary>
    /// The short name "Sys" is what the extract test later expects as the suffix of the generated
    /// mapping-set name.
    /// </summary>
    private static string Sys(string content)
    {
      return "<SYSTEM><SHORT-NAME>Sys</SHORT-NAME>" + content + "</SYSTEM>";
    }

    /// <summary>
    /// Builds a mapping block with one SYSTEM-MAPPING named "M"; it is meant to be concatenated
    /// inside the content passed to Sys.
    /// </summary>
    private static string Mapping(string content)
    {
      return "<MAPPINGS><SYSTEM-MAPPING><SHORT-NAME>M</SHORT-NAME>" + content + "</SYSTEM-MAPPING></MAPPINGS>";
    }

    /// <summary>
    /// Emits one element per name, each holding only a SHORT-NAME: Named("CHAPTER", "C1", "C2")
    /// gives two CHAPTER elements, and no names gives an empty string.
    /// </summary>
    private static string Named(string tag, params string[] names)
    {
      return string.Concat(names.Select(n => "<" + tag + "><SHORT-NAME>" + n + "</SHORT-NAME></" + tag + ">"));
    }

    /// <summary>Reads a SYSTEM's text again into an existing system, as the host does on a second import.</summary>
    private static void Reread(AutosarSystem system, string xml)
    {
      using (XmlReader reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { IgnoreWhitespace = true }))
      {
        // Positions the reader on the SYSTEM start tag, so the identifiable header can be read
        // from it before the body.
        reader.MoveToContent();
        // The header is read first and handed over, so ReadFromXml continues with the system's
        // children.
        system.ReadFromXml(reader, reader.ReadIdentifiableHeader());
      }
    }

    private static string Write(BaseElement element)
    {
      StringWriter text = new StringWriter();
      // Fragment conformance lets the writer accept output without a document declaration; the
      // fixed "X" wrapper gives both sides of the extract comparison the same surrounding text.
      using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
      {
        writer.WriteStartElement("X");
        element.WriteToXml(writer);
        writer.WriteEndElement();
      }
      return text.ToString();
    }

    [Fact]
    public void SampleRoundTripChoosesKindsByTagAndResolvesReferences()
    {
      string xml = Sample();
      ArxmlModel model = Arxml.Load(xml);

      ISystemMapping mapping = ((AutosarSystem)model.Elements[0].Element).Mappings[0];
      // Each constraint is created as the class matching its tag, in document order; two tags here
      // map to SwcToEcuMappingConstraint.
      Assert.Equal(new[] { typeof(ComponentClustering), typeof(ComponentSeparation), typeof(SwcToEcuMappingConstraint), typeof(SwcToEcuMappingConstraint) }, mapping.MappingConstraints.Select(c => c.GetType()));
      Assert.Equal(new[] { typeof(CommonSignalPath), typeof(ForbiddenSignalPath), typeof(PermissibleSignalPath), typeof(SeparateSignalPath) }, mapping.SignalPathConstraints.Select(c => c.GetType()));
      // The ECU reference resolves to the very HW-ELEMENT instance in the model, not to a separate
      // copy.
      Assert.Same(model.Elements.Single(e => e.Tag == "HW-ELEMENT").Element, mapping.EcuResourceMappings[0].EcuRef.Value);
      // A reference inside a resource estimation resolves to the second loaded SW mapping itself.
      Assert.Same(mapping.SwMappings[1], mapping.ResourceEstimations[0].SwCompToEcuMappingRefs[1]);
    }

    [Fact]
    public void ReadsNumbersInEveryNotationAndRefusesBadVersions()
    {
      // "0x10" is read as hexadecimal (16) and "010", with its leading zero, as octal (8).
      ArxmlModel model = Arxml.Load(Sys("<PNC-VECTOR-LENGTH>0x10</PNC-VECTOR-LENGTH><PNC-VECTOR-OFFSET>010</PNC-VECTOR-OFFSET>"));
      AutosarSystem system = (AutosarSystem)model.Elements[0].Element;
      Assert.Equal(16u, system.PncVectorLength.Value);
      Assert.Equal(8u, system.PncVectorOffset.Value);
      // Saving writes the value back in decimal, not in the notation it was read in.
      Assert.Contains("<PNC-VECTOR-LENGTH>16</PNC-VECTOR-LENGTH>", Arxml.Save(model));

      // A two-part version fails the value check while loading, so the load throws.
      Assert.Throws<ElementCheckException>(() => Arxml.Load(Sys("<SYSTEM-VERSION>1.2</SYSTEM-VERSION>")));
      Assert.True(system.SystemVersion.TrySet("").IsValid);
      Assert.True(system.SystemVersion.TrySet("1.2.3_beta").IsValid);
      Assert.False(system.SystemVersion.TrySet("1.2").IsValid);
      // The refused "1.2" left the previously accepted value in place.
      Assert.Equal("1.2.3_beta", system.SystemVersion.Value);
      // "1.2.3;" is 6 characters, so 249 more give 255 in total and are accepted, while 250 more
      // (256) are refused.
      Assert.True(system.EcuExtractVersion.TrySet("1.2.3;" + new string('x', 249)).IsValid);
      Assert.False(system.EcuExtractVersion.TrySet("1.2.3;" + new string('x', 250)).IsValid);
      // Set, unlike TrySet, reports a refused value by throwing.
      Assert.Throws<ElementCheckException>(() => system.SystemVersion.Set("v1"));
    }

    [Fact]
    public void RereadKeepsChildrenByShortName()
    {
      // Initial state: chapters C1 and C2, ECU mappings E1 and E2, impl mapping I1, SW mappings S1
      // and S2, and root composition R1.
      ArxmlModel model = Arxml.Load(Sys("<SYSTEM-DOCUMENTATIONS>" + Named("CHAPTER", "C1", "C2") + "</SYSTEM-DOCUMENTATIONS>"
        + Mapping("<ECU-RESOURCE-MAPPINGS>" + Named("ECU-MAPPING", "E1", "E2") + "</ECU-RESOURCE-MAPPINGS><SW-IMPL-MAPPINGS>" + Named("SWC-TO-IMPL-MAPPING", "I1")
          + "</SW-IMPL-MAPPINGS><SW-MAPPINGS>" + Named("SWC-TO-ECU-MAPPING", "S1", "S2") + "</SW-MAPPINGS>")
        + "<ROOT-SOFTWARE-COMPOSITIONS>" + Named("ROOT-SW-COMPOSITION-PROTOTYPE", "R1") + "</ROOT-SOFTWARE-COMPOSITIONS>"));
      AutosarSystem system = (AutosarSystem)model.Elements[0].Element;
      ISystemMapping mapping = system.Mappings[0];
      IECUMapping e1 = mapping.EcuResourceMappings[0], e2 = mapping.EcuResourceMappings[1];
      ISwcToEcuMapping s2 = mapping.SwMappings[1];
      var c2 = system.SystemDocumentations[1];
      var r1 = system.RootSoftwareCompositions[0];

      // The second read drops C1, E1, S1 and the whole SW-IMPL-MAPPINGS list, and adds E3.
      Reread(system, Sys("<SYSTEM-DOCUMENTATIONS>" + Named("CHAPTER", "C2") + "</SYSTEM-DOCUMENTATIONS>"
        + Mapping("<ECU-RESOURCE-MAPPINGS>" + Named("ECU-MAPPING", "E2", "E3") + "</ECU-RESOURCE-MAPPINGS><SW-MAPPINGS>" + Named("SWC-TO-ECU-MAPPING", "S2") + "</SW-MAPPINGS>")
        + "<ROOT-SOFTWARE-COMPOSITIONS>" + Named("ROOT-SW-COMPOSITION-PROTOTYPE", "R1") + "</ROOT-SOFTWARE-COMPOSITIONS>"));

      // Children whose short names match are kept as the same instances; E1 is detached (null
      // owner) and the absent list ends up empty.
      Assert.Same(mapping, system.Mappings.Single());
      Assert.Equal(new[] { "E2", "E3" }, mapping.EcuResourceMappings.Select(m => m.ShortName.Value));
      Assert.Same(e2, mapping.EcuResourceMappings[0]);
      Assert.Null(e1.Owner);
      Assert.Same(s2, mapping.SwMappings.Single());
      Assert.Equal(0, mapping.SwImplMappings.Count);
      Assert.Same(c2, system.SystemDocumentations.Single());
      Assert.Same(r1, system.RootSoftwareCompositions.Single());
    }

    [Fact]
    public void TypedAddNewKeepsKindsChecksAndLimits()
    {
      // A freestanding system with no owner is enough for creating children.
      ISystemMapping mapping = new AutosarSystem("Sys", null).Mappings.AddNew();
      Assert.IsType<SwcToEcuMappingConstraint>(mapping.MappingConstraints.AddNewSwcToEcuMappingConstraint());
      Assert.IsType<ComponentSeparation>(mapping.MappingConstraints.AddNewComponentSeparation());
      Assert.IsType<ForbiddenSignalPath>(mapping.SignalPathConstraints.AddNewForbiddenSignalPath());
      Assert.IsType<SeparateSignalPath>(mapping.SignalPathConstraints.AddNewSeparateSignalPath());
      Assert.IsType<SenderReceiverToSignalMapping>(mapping.DataMappings.AddNewSenderReceiverToSignalMapping());
      Assert.Equal(3, mapping.DataMappings.CreateableTypes.Count());
      IComponentClustering clustering;
      // Adds clusterings until the list refuses; together with the two constraints added above,
      // the list stops at 255 entries.
      while (mapping.MappingConstraints.TryAddNewComponentClustering(out clustering).IsValid)
      {
      }
      Assert.Equal(255, mapping.MappingConstraints.Count);
      // When the add is refused, the out value is left null.
      Assert.Null(clustering);
      // Once full, every kind is refused; the Check form reports it, while AddNew throws.
      Assert.False(mapping.MappingConstraints.CheckAddNewSwcToEcuMappingConstraint().IsValid);
      Assert.Throws<ElementCheckException>(() => mapping.MappingConstraints.AddNewComponentSeparation());
      // The signal-path list has its own limit, so it still accepts entries.
      Assert.True(mapping.SignalPathConstraints.CheckAddNewCommonSignalPath().IsValid);

      // A descriptor built by hand with custom checks, to show how kind-specific and general add
      // checks are combined.
      var checks = new SystemMapping.SignalPathConstraintsDescriptor.SignalPathConstraintsChecks();
      checks.AddCheckAddNewPermissibleSignalPath(owner => new ElementCheckResult("no permissible path"));
      var descriptor = new SystemMapping.SignalPathConstraintsDescriptor("SignalPathConstraints", (SystemMapping)mapping, owner => SystemMapping.OpenAccessEnhancedGetsignalPathConstraints((SystemMapping)owner), checks, true, 0, 255);
      IPermissibleSignalPath refused;
      // The kind-specific check's message is returned and nothing is created.
      Assert.Equal("no permissible path", descriptor.TryAddNewPermissibleSignalPath(out refused).Message);
      Assert.Null(refused);
      // A check for one kind does not affect other kinds.
      Assert.True(descriptor.CheckAddNewCommonSignalPath().IsValid);
      checks.AddCheckAdd(owner => new ElementCheckResult("none at all"));
      // Rebuilt with the general add check, which now refuses even CommonSignalPath.
      descriptor = new SystemMapping.SignalPathConstraintsDescriptor("SignalPathConstraints", (SystemMapping)mapping, owner => SystemMapping.OpenAccessEnhancedGetsignalPathConstraints((SystemMapping)owner), checks, true, 0, 255);
      Assert.Equal("none at all", descriptor.CheckAddNewCommonSignalPath().Message);
      // The descriptor experiments added nothing; only the two paths from above remain.
      Assert.Equal(2, mapping.SignalPathConstraints.Count);

      IComponentSeparation separation = (IComponentSeparation)mapping.MappingConstraints[1];
      separation.SeparatedComponentIrefs.AddNew();
      separation.SeparatedComponentIrefs.AddNew();
      // After two separated-component references, a third is refused.
      Assert.False(separation.SeparatedComponentIrefs.CheckAddNew().IsValid);
      IECUMapping ecuMapping = mapping.EcuResourceMappings.AddNew();
      // Removing a freshly added HW port mapping is refused.
      Assert.False(ecuMapping.HwPortMappings.TryRemove(ecuMapping.HwPortMappings.AddNew()).IsValid);
    }

    [Fact]
    public void SystemExtractCopiesAndCreatesTheMappingSet()
    {
      // Renames every UUID attribute except the SYSTEM's, so only the system keeps one; the
      // references still resolve.
      ArxmlModel model = Arxml.Load(Sample().Replace(" UUID=", " X=").Replace("<SYSTEM X=", "<SYSTEM UUID="));
      AutosarSystem system = (AutosarSystem)model.Elements[0].Element;
      ISystemMapping mapping = system.Mappings[0];
      Assert.NotNull(mapping.ResourceEstimations[0].SwCompToEcuMappingRefs[0]);

      ICloneProtocol protocol = null;
      // The protocol starts as null and is filled in by the copy.
      ISystem copy = system.DeepCopyForSystemExtract(ref protocol);
      Assert.NotNull(protocol);
      Assert.NotSame(system, copy);
      Assert.Same(system.Owner, copy.Owner);
      Assert.Same(model.File, ((AutosarSystem)copy).ArFileRef.Value);
      Assert.Null(((AutosarSystem)copy).Uuid);
      // Apart from the system's UUID, the copy serialises exactly like the original.
      Assert.Equal(Write(system).Replace(" UUID=\"sys-1\"", ""), Write((BaseElement)copy));
      ISystemMapping copiedMapping = copy.Mappings[0];
      Assert.NotSame(mapping, copiedMapping);
      // References in the copy point to the copy's own SW mappings, not the original's.
      Assert.Same(copiedMapping.SwMappings[0], copiedMapping.ResourceEstimations[0].SwCompToEcuMappingRefs[0]);

      var set = system.CreatePortInterfaceMappingSetForSystemExtract();
      // The set name is built from the system's short name "Sys".
      Assert.Equal("PortInterfaceMappingSetOfSystemExtract_Sys", set.ShortName.Value);
      Assert.Same(system.Owner, set.Owner);
      Assert.Null(set.ArFileRef.Value);
      // The set shares the system's owner but has no file and is not listed among the file's
      // elements, unlike the system.
      Assert.DoesNotContain(set, model.File.ArElementRef);
      Assert.Contains(system, model.File.ArElementRef);
    }
  }
}
