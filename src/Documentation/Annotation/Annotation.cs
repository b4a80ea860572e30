/*
 * Holds an annotation's origin string in one field, reached through a descriptor built on first
 * use, and reads and writes it as an optional ANNOTATION-ORIGIN child after the base content.
 */
using System;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation
{
  public interface IAnnotation : IARObject
  {
    IPrimitiveDescriptor<string> AnnotationOrigin { get; }
  }

  /// <summary>An annotation: where it comes from (ANNOTATION-ORIGIN).</summary>
  [Persistent]
  public class Annotation : ARObject, IAnnotation
  {
    private string annotationOrigin;
    private IPrimitiveDescriptor<string> annotationOriginDescriptor;

    [Obsolete("Only ORM purposes")]
    protected Annotation()
    {
    }

    public Annotation(BaseElement owner)
      : base(owner)
    {
    }

    protected Annotation(Annotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public IPrimitiveDescriptor<string> AnnotationOrigin
    {
      get
      {
        // The descriptor is built once and cached; its getter and setter lambdas cast the owner
        // and go straight to the private field.
        if (this.annotationOriginDescriptor == null)
        {
          this.annotationOriginDescriptor = new PrimitiveDescriptor<string>("AnnotationOrigin", this, (owner) => ((Annotation)owner).annotationOrigin, (owner, value) => ((Annotation)owner).annotationOrigin = value, new PrimitiveDescriptor<string>.Checks());
        }
        return this.annotationOriginDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Annotation(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Cleared before reading so an annotation read again without ANNOTATION-ORIGIN ends with
      // null instead of its earlier origin.
      this.AnnotationOrigin.Set(null);
      if (reader.IsStartElement("ANNOTATION-ORIGIN", reader.NamespaceURI))
      {
        // ReadElementContentAsString leaves the reader after the end tag; MoveToContent then stops
        // on the next element or end tag.
        this.AnnotationOrigin.Set(reader.ReadElementContentAsString());
        reader.MoveToContent();
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A null origin writes no element, which reading turns back into null.
      if (this.annotationOrigin != null)
      {
        writer.WriteElementString("ANNOTATION-ORIGIN", this.annotationOrigin);
      }
    }
  }
}
