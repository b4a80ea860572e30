using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Example;
using Xunit;

namespace Autosar403Entities.Tests
{
  /// <summary>Reads and writes ARXML text through the example's host part, as the host joins the library.</summary>
  internal static class Arxml
  {
    public const string Head = "<?xml version=\"1.0\" encoding=\"utf-8\"?><AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Pkg</SHORT-NAME><ELEMENTS>";
    public const string Tail = "</ELEMENTS></AR-PACKAGE></AR-PACKAGES></AUTOSAR>";

    /// <summary>The sample file with only one of its top packages.</summary>
    public static string SamplePackage(string name)
    {
      XDocument sample = XDocument.Load(Path.Combine(System.AppContext.BaseDirectory, "sample.arxml"));
      XNamespace ns = sample.Root.Name.Namespace;
      sample.Root.Element(ns + "AR-PACKAGES").Elements(ns + "AR-PACKAGE").Where(p => (string)p.Element(ns + "SHORT-NAME") != name).Remove();
      return sample.ToString();
    }

    /// <summary>Reads a file's text; elements alone are wrapped in one package named Pkg.</summary>
    public static ArxmlModel Load(string xml)
    {
      if (!xml.TrimStart().StartsWith("<?xml") && !xml.TrimStart().StartsWith("<AUTOSAR"))
      {
        xml = Head + xml + Tail;
      }
      string path = Path.GetTempFileName();
      File.WriteAllText(path, xml.Replace("encoding=\"utf-16\"", "encoding=\"utf-8\""));
      try
      {
        return ArxmlModel.Read(path);
      }
      finally
      {
        File.Delete(path);
      }
    }

    public static string Save(ArxmlModel model)
    {
      using (StringWriter text = new StringWriter())
      {
        using (XmlWriter writer = XmlWriter.Create(text))
        {
          model.Write(writer);
        }
        return text.ToString();
      }
    }

    /// <summary>An element's content as XML text, without the UUIDs that only the originals have.</summary>
    public static string Content(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element)
    {
      using (StringWriter text = new StringWriter())
      {
        using (XmlWriter writer = XmlWriter.Create(text))
        {
          writer.WriteStartElement("CONTENT");
          element.WriteToXml(writer);
          writer.WriteEndElement();
        }
        XElement content = XElement.Parse(text.ToString());
        content.DescendantsAndSelf().Attributes("UUID").Remove();
        return content.ToString();
      }
    }

    /// <summary>Asserts that two ARXML texts hold the same XML, whitespace aside; elements alone are wrapped as Load does.</summary>
    public static void AssertSame(string expected, string actual)
    {
      if (!expected.TrimStart().StartsWith("<?xml") && !expected.TrimStart().StartsWith("<AUTOSAR"))
      {
        expected = Head + expected + Tail;
      }
      XElement left = XElement.Parse(expected);
      XElement right = XElement.Parse(actual);
      Assert.Equal(Normalized(left), Normalized(right));
    }

    private static string Normalized(XElement element)
    {
      foreach (XText text in element.DescendantNodes().OfType<XText>())
      {
        text.Value = text.Value.Trim();
      }
      foreach (XElement node in element.DescendantsAndSelf())
      {
        node.ReplaceAttributes(node.Attributes().OrderBy(a => a.Name.ToString()).ToList());
      }
      return element.ToString(SaveOptions.DisableFormatting);
    }
  }
}
