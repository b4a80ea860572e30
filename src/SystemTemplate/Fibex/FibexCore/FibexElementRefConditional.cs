/*
 * Holds one reference from a system to a FIBEX element and carries it to and from XML. The
 * reference sits in a private ObjectReference field. The FibexElementRef descriptor, built on
 * first access, reads and writes that field through lambdas; ReadFromXml fills it through the
 * descriptor, and WriteToXml reads the field directly.
 */
using System;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore
{
  public interface IFibexElementRefConditional : IARObject
  {
    IORPropertyDescriptor<IFibexElement> FibexElementRef { get; }
  }

  /// <summary>A reference from a system to one of its FIBEX elements.</summary>
  [Persistent]
  public class FibexElementRefConditional : ARObject, IFibexElementRefConditional
  {
    /// <summary>
    /// Null when no reference is set; WriteToXml then writes no FIBEX-ELEMENT-REF element.
    /// </summary>
    private ObjectReference fibexElementRef;
    private IORPropertyDescriptor<IFibexElement> fibexElementRefDescriptor;

    [Obsolete("Only ORM purposes")]
    protected FibexElementRefConditional()
    {
    }

    public FibexElementRefConditional(BaseElement owner)
      : base(owner)
    {
    }

    protected FibexElementRefConditional(FibexElementRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public IORPropertyDescriptor<IFibexElement> FibexElementRef
    {
      get
      {
        if (this.fibexElementRefDescriptor == null)
        {
          // The lambdas cast the owner back and touch the private field, so Set and Clear on the
          // descriptor change fibexElementRef itself.
          this.fibexElementRefDescriptor = new ORPropertyDescriptor<IFibexElement>("FibexElementRef", this, (owner) => ((FibexElementRefConditional)owner).fibexElementRef, (owner, value) => ((FibexElementRefConditional)owner).fibexElementRef = value, new ORPropertyDescriptor<IFibexElement>.Checks());
        }
        return this.fibexElementRefDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new FibexElementRefConditional(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Clearing first means that XML without the reference element leaves the reference empty
      // instead of keeping an earlier value.
      this.FibexElementRef.Clear();
      // IsStartElement skips to content and checks the name in the reader's current namespace; any
      // other element leaves the reference cleared.
      if (reader.IsStartElement("FIBEX-ELEMENT-REF", reader.NamespaceURI))
      {
        string dest;
        string basePath;
        this.FibexElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out basePath), dest, basePath);
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      if (this.fibexElementRef != null)
      {
        XmlReaderHelper.WriteObjectReference(writer, this.fibexElementRef, "FIBEX-ELEMENT-REF");
      }
    }
  }
}
