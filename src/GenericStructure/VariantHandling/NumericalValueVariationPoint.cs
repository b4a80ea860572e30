/*
 * Holds one number as the raw text of its element, kept as a string with no parsing and an empty
 * check set. Reading collects the text itself instead of calling ARObject's step into the
 * children, and writing puts the text after the base class output.
 */
using System;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
  public interface INumericalValueVariationPoint : IARObject
  {
    IPrimitiveDescriptor<string> Value { get; }
  }

  /// <summary>A numerical value written as the text of its element, such as &lt;V&gt;12&lt;/V&gt;.</summary>
  [Persistent]
  public class NumericalValueVariationPoint : ARObject, INumericalValueVariationPoint
  {
    private string value;
    private IPrimitiveDescriptor<string> valueDescriptor;

    [Obsolete("Only ORM purposes")]
    protected NumericalValueVariationPoint()
    {
    }

    public NumericalValueVariationPoint(BaseElement owner)
      : base(owner)
    {
    }

    protected NumericalValueVariationPoint(NumericalValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public IPrimitiveDescriptor<string> Value
    {
      get
      {
        if (this.valueDescriptor == null)
        {
          this.valueDescriptor = new PrimitiveDescriptor<string>("Value", this, (owner) => ((NumericalValueVariationPoint)owner).value, (owner, value) => ((NumericalValueVariationPoint)owner).value = value, new PrimitiveDescriptor<string>.Checks());
        }
        return this.valueDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new NumericalValueVariationPoint(this, newOwner, copyProtocol);
    }

    /// <summary>Reads the text and stops on the end tag, as the reading contract wants.</summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      string text = null;
      // The reader must stand on the start tag. A self-closing <V/> leaves it there and sets null,
      // while <V></V> reads as an empty string, so the two stay apart.
      if (!reader.IsEmptyElement)
      {
        reader.Read();
        text = string.Empty;
        // Text, CDATA and whitespace pieces are joined until another node, normally the end tag,
        // so the reader ends where the reading contract wants it.
        while (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA || reader.NodeType == XmlNodeType.Whitespace || reader.NodeType == XmlNodeType.SignificantWhitespace)
        {
          text += reader.Value;
          reader.Read();
        }
        // Trimming drops surrounding whitespace: " 0x1F " becomes "0x1F".
        text = text.Trim();
      }
      this.Value.Set(text);
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A null value adds no text after the base output.
      if (this.value != null)
      {
        writer.WriteString(this.value);
      }
    }
  }
}
