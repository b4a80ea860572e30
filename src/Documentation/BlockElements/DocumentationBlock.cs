/*
 * Keeps a block of documentation as a list of paragraph strings and one language, both behind
 * descriptors built on first use, and maps them to P elements holding L-1 children with an L
 * attribute. Reading fills the list from every L-1 found; writing puts each paragraph in its own
 * P.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements
{
  public interface IDocumentationBlock : IARObject
  {
    IPrimitiveDescriptor<string> Language { get; }

    IPrimitiveListDescriptor<string> Paragraphs { get; }
  }

  /// <summary>A block of documentation: its paragraphs (P with one L-1 each), in one language.</summary>
  [Persistent]
  public class DocumentationBlock : ARObject, IDocumentationBlock
  {
    private string language;
    private IPrimitiveDescriptor<string> languageDescriptor;
    /// <summary>
    /// Starts empty rather than null, so WriteToXml and the list descriptor work before any read.
    /// </summary>
    private IList<string> paragraphs = new List<string>();
    private IPrimitiveListDescriptor<string> paragraphsDescriptor;

    [Obsolete("Only ORM purposes")]
    protected DocumentationBlock()
    {
    }

    public DocumentationBlock(BaseElement owner)
      : base(owner)
    {
    }

    protected DocumentationBlock(DocumentationBlock source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>The L attribute of the paragraphs, such as EN.</summary>
    public IPrimitiveDescriptor<string> Language
    {
      get
      {
        if (this.languageDescriptor == null)
        {
          this.languageDescriptor = new PrimitiveDescriptor<string>("Language", this, (owner) => ((DocumentationBlock)owner).language, (owner, value) => ((DocumentationBlock)owner).language = value, new PrimitiveDescriptor<string>.Checks());
        }
        return this.languageDescriptor;
      }
    }

    public IPrimitiveListDescriptor<string> Paragraphs
    {
      get
      {
        if (this.paragraphsDescriptor == null)
        {
          this.paragraphsDescriptor = new PrimitiveListDescriptor<string>("Paragraphs", this, (owner) => ((DocumentationBlock)owner).paragraphs, new PrimitiveListDescriptor<string>.Checks());
        }
        return this.paragraphsDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new DocumentationBlock(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Starts on the first child of the wrapper (such as INTRODUCTION), into which the caller has
    /// stepped already, or on the empty wrapper; ends on the wrapper's end tag.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // Clears earlier paragraphs, so a second read replaces them rather than appending.
      this.Paragraphs.Clear();
      while (reader.IsStartElement("P", reader.NamespaceURI))
      {
        // An empty P adds no paragraph and is only stepped over.
        if (reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
          continue;
        }
        reader.Read();
        reader.MoveToContent();
        while (reader.IsStartElement("L-1", reader.NamespaceURI))
        {
          // Every L-1 sets Language, so the last one wins: L-1 L="EN" then L-1 L="DE" gives two
          // paragraphs and Language "DE"; an L-1 without L sets it to null.
          this.Language.Set(reader.GetAttribute("L"));
          this.Paragraphs.Add(reader.ReadElementContentAsString());
          reader.MoveToContent();
        }
        // Steps out of the P so the loop can test the next sibling.
        XmlReaderHelper.SkipOutToNext(reader);
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A P read with two L-1 children comes back as two P elements with one L-1 each.
      foreach (string paragraph in this.paragraphs)
      {
        writer.WriteStartElement("P");
        writer.WriteStartElement("L-1");
        // A null language leaves out the L attribute, and reading a missing attribute gives null
        // again.
        if (this.language != null)
        {
          writer.WriteAttributeString("L", this.language);
        }
        writer.WriteString(paragraph);
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
    }
  }
}
