using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Xml
{
  /// <summary>What an identifiable's start tag and SHORT-NAME say, read before its class is chosen.</summary>
  public class IdentifiableHeader
  {
    public IdentifiableHeader(string elementName, string shortName, string uuid)
    {
      this.ElementName = elementName;
      this.ShortName = shortName;
      this.Uuid = uuid;
    }

    /// <summary>The tag, such as SYSTEM.</summary>
    public string ElementName { get; private set; }

    public string ShortName { get; private set; }

    public string Uuid { get; private set; }
  }

  /// <summary>
  /// The reading and writing steps the generated ReadFromXml and WriteToXml methods share.
  /// Reading contract: an element's ReadFromXml starts on its start tag (or, for an identifiable
  /// whose header was read, just after SHORT-NAME) and ends on its end tag; SkipOutToNext then
  /// moves past it to the next sibling or to the container's end tag.
  /// </summary>
  public static class XmlReaderHelper
  {
    /// <summary>Moves past the current element (whole, if the reader stands on its start tag) or end tag.</summary>
    public static void SkipOutToNext(this XmlReader reader)
    {
      reader.Skip();
      reader.MoveToContent();
    }

    /// <summary>
    /// Reads the start tag and SHORT-NAME of an identifiable and leaves the reader on the next
    /// child; null when the reader stands on an end tag, that is at the end of a container.
    /// </summary>
    public static IdentifiableHeader ReadIdentifiableHeader(this XmlReader reader)
    {
      if (reader.MoveToContent() != XmlNodeType.Element)
      {
        return null;
      }
      string elementName = reader.LocalName;
      string uuid = reader.GetAttribute("UUID");
      if (reader.IsEmptyElement)
      {
        return new IdentifiableHeader(elementName, null, uuid);
      }
      reader.Read();
      reader.MoveToContent();
      string shortName = null;
      if (reader.IsStartElement("SHORT-NAME", reader.NamespaceURI))
      {
        shortName = reader.ReadElementContentAsString();
        reader.MoveToContent();
      }
      return new IdentifiableHeader(elementName, shortName, uuid);
    }

    /// <summary>The element of a list with the given short name, and its position.</summary>
    public static ARObject TryGetByShortName(IEnumerable list, string shortName, out int index, bool ignoreCase = false)
    {
      index = 0;
      foreach (object item in list)
      {
        ARObject element = item as ARObject;
        if (element != null && string.Equals(ObjectReference.ShortNameOf(element), shortName, ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal))
        {
          return element;
        }
        index++;
      }
      index = -1;
      return null;
    }

    /// <summary>
    /// Removes the elements of a list that the last read did not touch, and clears the mark on
    /// the others for the next read.
    /// </summary>
    public static void DeleteUntouched(IEnumerable list)
    {
      IElementList elementList = list as IElementList;
      foreach (BaseElement element in list.OfType<BaseElement>().ToList())
      {
        if (element.TouchedByXmlRead)
        {
          element.TouchedByXmlRead = false;
        }
        else if (elementList != null)
        {
          elementList.RemoveElement(element);
        }
      }
    }

    /// <summary>Reads a reference element (its DEST, BASE and path) and moves past it.</summary>
    public static string ReadObjectReferenceContent(this XmlReader reader, out string dest, out string basePath)
    {
      reader.MoveToContent();
      dest = reader.GetAttribute("DEST");
      basePath = reader.GetAttribute("BASE");
      string path = reader.ReadElementContentAsString().Trim();
      reader.MoveToContent();
      return path;
    }

    /// <summary>Reads a reference element into an ObjectReference and moves past it.</summary>
    public static ObjectReference ReadObjectReference(XmlReader reader, BaseElement owner)
    {
      string dest;
      string basePath;
      string path = ReadObjectReferenceContent(reader, out dest, out basePath);
      return new ObjectReference(path, dest, basePath);
    }

    /// <summary>Writes a reference as &lt;TAG DEST="..."&gt;path&lt;/TAG&gt;.</summary>
    public static void WriteObjectReference(this XmlWriter writer, ObjectReference reference, string elementName)
    {
      ARPathExportInformation export = reference.ReferenceState.ExportInformation;
      writer.WriteStartElement(elementName);
      if (!string.IsNullOrEmpty(export.Dest))
      {
        writer.WriteAttributeString("DEST", export.Dest);
      }
      if (!string.IsNullOrEmpty(export.Base))
      {
        writer.WriteAttributeString("BASE", export.Base);
      }
      writer.WriteString(export.Path);
      writer.WriteEndElement();
    }

    /// <summary>Reads an integer in any of the ARXML notations (decimal, 0x hex, 0b binary, 0 octal) and moves past it.</summary>
    public static int ReadCustomInt(XmlReader reader)
    {
      return checked((int)ReadNumber(reader));
    }

    /// <summary>Reads a non-negative integer in any of the ARXML notations and moves past it.</summary>
    public static uint ReadCustomUInt(XmlReader reader)
    {
      return checked((uint)ReadNumber(reader));
    }

    private static long ReadNumber(XmlReader reader)
    {
      string text = reader.ReadElementContentAsString().Trim();
      reader.MoveToContent();
      bool negative = text.StartsWith("-");
      string digits = text.TrimStart('-', '+');
      long value;
      if (digits.StartsWith("0x") || digits.StartsWith("0X"))
      {
        value = long.Parse(digits.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
      }
      else if (digits.StartsWith("0b") || digits.StartsWith("0B"))
      {
        value = System.Convert.ToInt64(digits.Substring(2), 2);
      }
      else if (digits.Length > 1 && digits[0] == '0')
      {
        value = System.Convert.ToInt64(digits.Substring(1), 8);
      }
      else
      {
        value = long.Parse(digits, NumberStyles.None, CultureInfo.InvariantCulture);
      }
      return negative ? -value : value;
    }

    /// <summary>Writes one item of a mixed content: text as it is, an element through its WriteToXml.</summary>
    public static void WriteMixedContent(MixedContentElement element, XmlWriter writer)
    {
      BaseElement item = element.Value as BaseElement;
      if (item != null)
      {
        item.WriteToXml(writer);
      }
      else if (element.Value != null)
      {
        writer.WriteString(element.Value.ToString());
      }
    }
  }
}
