/*
 * Holds a long name as a text and its language in two private fields, each reached through a
 * descriptor built on first use. Reading takes an optional L-4 child after the base content, using
 * its L attribute as language and its content as text; writing emits the same L-4 when a text is
 * set.
 */
using System;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel
{
  public interface IMultilanguageLongName : IARObject
  {
    IPrimitiveDescriptor<string> Language { get; }

    IPrimitiveDescriptor<string> L4 { get; }
  }

  /// <summary>A long name: its text (L-4) and the text's language (the L attribute).</summary>
  [Persistent]
  public class MultilanguageLongName : ARObject, IMultilanguageLongName
  {
    private string language;
    private IPrimitiveDescriptor<string> languageDescriptor;
    private string l4;
    private IPrimitiveDescriptor<string> l4Descriptor;

    [Obsolete("Only ORM purposes")]
    protected MultilanguageLongName()
    {
    }

    public MultilanguageLongName(BaseElement owner)
      : base(owner)
    {
    }

    protected MultilanguageLongName(MultilanguageLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public IPrimitiveDescriptor<string> Language
    {
      get
      {
        if (this.languageDescriptor == null)
        {
          this.languageDescriptor = new PrimitiveDescriptor<string>("Language", this, (owner) => ((MultilanguageLongName)owner).language, (owner, value) => ((MultilanguageLongName)owner).language = value, new PrimitiveDescriptor<string>.Checks());
        }
        return this.languageDescriptor;
      }
    }

    public IPrimitiveDescriptor<string> L4
    {
      get
      {
        if (this.l4Descriptor == null)
        {
          this.l4Descriptor = new PrimitiveDescriptor<string>("L4", this, (owner) => ((MultilanguageLongName)owner).l4, (owner, value) => ((MultilanguageLongName)owner).l4 = value, new PrimitiveDescriptor<string>.Checks());
        }
        return this.l4Descriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new MultilanguageLongName(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Without an L-4 both fields keep whatever they held before the read.
      if (reader.IsStartElement("L-4", reader.NamespaceURI))
      {
        // The attribute is read first because ReadElementContentAsString moves the reader past the
        // element's end tag.
        this.Language.Set(reader.GetAttribute("L"));
        this.L4.Set(reader.ReadElementContentAsString());
        // Leaves the reader on the next element or end tag for the caller.
        reader.MoveToContent();
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // Only a set text writes L-4; a language set without text writes nothing, and a null
      // language omits the L attribute.
      if (this.l4 != null)
      {
        writer.WriteStartElement("L-4");
        if (this.language != null)
        {
          writer.WriteAttributeString("L", this.language);
        }
        writer.WriteString(this.l4);
        writer.WriteEndElement();
      }
    }
  }
}
