/*
 * Tests each job of the library through the example's host code. It imports sample.arxml, skips
 * empty wrappers on import, and writes the sample back unchanged. It also edits with checks and
 * change notification, exports references by path, and copies whole elements. ArxmlModel.Read
 * parses the file into Elements, each with its Tag and Element. Kinds is keyed by the tags the
 * host handles.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Example;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;
using AutosarSystem = torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.System;

namespace Autosar403Entities.Tests
{
  /// <summary>One test for each job of the library, through the example's host part.</summary>
  public class JobTests
  {
    /// <summary>
    /// The sample is expected next to the test binaries.
    /// </summary>
    private static readonly string SamplePath = Path.Combine(AppContext.BaseDirectory, "sample.arxml");

    [Fact]
    public void ImportReadsEveryPackagedElementOfTheSample()
    {
      ArxmlModel model = ArxmlModel.Read(SamplePath);

      string[] kinds = model.Elements.Select(e => e.Tag).Distinct().OrderBy(t => t).ToArray();
      // The sample holds at least one element of each kind in Kinds and no other kind.
      Assert.Equal(ArxmlModel.Kinds.Keys.OrderBy(t => t), kinds);
      Assert.All(kinds, kind => Assert.Contains(model.Elements, e => e.Tag == kind && e.Element.Children.Any()));

      // A second read of an element reuses its named children and drops none of its content.
      Assert.All(model.Elements, e =>
      {
        string content = Arxml.Content(e.Element);
        BaseElement[] named = e.Element.Children.OfType<Identifiable>().ToArray();
        // Content wraps the element in CONTENT. Cutting "<CONTENT" from the start and "CONTENT>"
        // from the end leaves ">...</", which the element's tag closes again. For example,
        // "<CONTENT><A/></CONTENT>" becomes "<SYSTEM><A/></SYSTEM>".
        using (XmlReader reader = XmlReader.Create(new StringReader("<" + e.Tag + content.Substring("<CONTENT".Length, content.Length - "<CONTENT".Length - "CONTENT>".Length) + e.Tag + ">"), new XmlReaderSettings { IgnoreWhitespace = true }))
        {
          reader.MoveToContent();
          // The identifiable header is read from the reader first and handed to ReadFromXml with
          // it.
          e.Element.ReadFromXml(reader, reader.ReadIdentifiableHeader());
        }
        Assert.Equal(content, Arxml.Content(e.Element));
        Assert.All(named, child => Assert.Contains(child, e.Element.Children));
      });
    }

    [Fact]
    public void ImportSkipsAnEmptyWrapperThatCarriesAttributes()
    {
      string system = "<SYSTEM><SHORT-NAME>Sys</SHORT-NAME>{0}<PNC-VECTOR-LENGTH>8</PNC-VECTOR-LENGTH></SYSTEM>";
      string element = "<HW-ELEMENT><SHORT-NAME>Mcu</SHORT-NAME>{0}<HW-PIN-GROUPS><HW-PIN-GROUP><SHORT-NAME>Pins</SHORT-NAME></HW-PIN-GROUP></HW-PIN-GROUPS></HW-ELEMENT>";
      string constraints = "<SYSTEM><SHORT-NAME>Mapped</SHORT-NAME><MAPPINGS><SYSTEM-MAPPING><SHORT-NAME>M</SHORT-NAME><MAPPING-CONSTRAINTS><COMPONENT-CLUSTERING><VARIATION-POINT><SHORT-LABEL>C</SHORT-LABEL></VARIATION-POINT>{0}</COMPONENT-CLUSTERING>"
        + "<SWC-TO-ECU-MAPPING-CONSTRAINT><SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE>DEDICATED</SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE></SWC-TO-ECU-MAPPING-CONSTRAINT></MAPPING-CONSTRAINTS></SYSTEM-MAPPING></MAPPINGS></SYSTEM>";

      // Each wrapper is empty but carries an attribute T.
      ArxmlModel model = Arxml.Load(string.Format(system, "<MAPPINGS T=\"2026-12-13\"/>") + string.Format(element, "<NESTED-ELEMENTS T=\"2026-12-13\"/>")
        + string.Format(constraints, "<CLUSTERED-COMPONENT-IREFS T=\"2026-12-13\"/>"));

      // Saving drops all three empty wrappers, attributes and all.
      Arxml.AssertSame(string.Format(system, "") + string.Format(element, "") + string.Format(constraints, ""), Arxml.Save(model));
    }

    [Fact]
    public void ExportWritesTheSampleBackUnchanged()
    {
      string sample = File.ReadAllText(SamplePath);

      Arxml.AssertSame(sample, Arxml.Save(ArxmlModel.Read(SamplePath)));
    }

    [Fact]
    public void EditCreatesChildrenAndRefusesWhatTheChecksRefuse()
    {
      ArxmlModel model = Arxml.Load("<SYSTEM><SHORT-NAME>Sys</SHORT-NAME></SYSTEM>");
      AutosarSystem system = (AutosarSystem)model.Elements[0].Element;

      ISystemMapping mapping = system.Mappings.AddNew();
      string changed = null;
      mapping.ShortName.PropertyChanged += (sender, e) => changed = e.PropertyName;
      Assert.False(mapping.ShortName.TrySet("1st").IsValid);
      Assert.Throws<ElementCheckException>(() => mapping.ShortName.Set("a__b"));
      // Refused sets raise no PropertyChanged.
      Assert.Null(changed);
      mapping.ShortName.Set("Main");
      Assert.Equal("ShortName", changed);
      mapping.SwMappings.AddNew();
      // The first new mapping took the default name SwcToEcuMapping, so the second gets the suffix
      // _1.
      Assert.Equal("SwcToEcuMapping_1", mapping.SwMappings.AddNew().ShortName.Value);

      Assert.Contains("<SYSTEM-MAPPING><SHORT-NAME>Main</SHORT-NAME><SW-MAPPINGS><SWC-TO-ECU-MAPPING><SHORT-NAME>SwcToEcuMapping</SHORT-NAME>", Arxml.Save(model));
    }

    [Fact]
    public void ReferenceSetFromAnElementIsExportedByItsPath()
    {
      ArxmlModel model = Arxml.Load("<HW-ELEMENT><SHORT-NAME>Ecu</SHORT-NAME></HW-ELEMENT><HW-TYPE><SHORT-NAME>Board</SHORT-NAME></HW-TYPE>");
      HwElement element = (HwElement)model.Elements[0].Element;
      HwType type = (HwType)model.Elements[1].Element;

      element.HwTypeRef.Set(type);

      Assert.Contains("<HW-TYPE-REF DEST=\"HW-TYPE\">/Pkg/Board</HW-TYPE-REF>", Arxml.Save(model));
      // Reloading the saved text resolves the reference to the reloaded type object.
      ArxmlModel reloaded = Arxml.Load(Arxml.Save(model));
      Assert.Same(reloaded.Elements[1].Element, ((HwElement)reloaded.Elements[0].Element).HwTypeRef.Value);
    }

    [Fact]
    public void CopyTakesTheWholeContentIntoTheNewOwner()
    {
      ArxmlModel model = ArxmlModel.Read(SamplePath);
      Package copies = new Package("Copies", model.Root);

      Assert.All(model.Elements, e =>
      {
        BaseElement copy = e.Element.Copy(copies);
        Assert.Same(copies, copy.Owner);
        // Each copy is owned by the new package and serialises to the same content as its source.
        Assert.Equal(Arxml.Content(e.Element), Arxml.Content(copy));
      });
    }
  }
}
