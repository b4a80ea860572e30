/*
 * Holds an instance reference as an ordered list of context references followed by one optional
 * target, each kept as an ObjectReference with its path, DEST and BASE. ReadFromXml fills both
 * from the children after ARObject has stepped inside the element. WriteToXml emits them in the
 * same order, taking each path and attribute from the reference's export information.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  public interface IAnyInstanceRef : IARObject
  {
    IORListDescriptor<IReferrable> ContextElementRefs { get; }

    IORPropertyDescriptor<IReferrable> TargetRef { get; }
  }

  /// <summary>An instance reference of any kind: its context elements and its target.</summary>
  [Persistent]
  public class AnyInstanceRef : ARObject, IAnyInstanceRef
  {
    private IList<ObjectReference> contextElementRefs = new List<ObjectReference>();
    private IORListDescriptor<IReferrable> contextElementRefsDescriptor;
    private ObjectReference targetRef;
    private IORPropertyDescriptor<IReferrable> targetRefDescriptor;

    [Obsolete("Only ORM purposes")]
    protected AnyInstanceRef()
    {
    }

    public AnyInstanceRef(BaseElement owner)
      : base(owner)
    {
    }

    protected AnyInstanceRef(AnyInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public IORListDescriptor<IReferrable> ContextElementRefs
    {
      get
      {
        if (this.contextElementRefsDescriptor == null)
        {
          // The descriptor gets only a getter for the list, so callers change its content through
          // the descriptor rather than by swapping the list.
          this.contextElementRefsDescriptor = new ORListDescriptor<IReferrable>("ContextElementRefs", this, (owner) => ((AnyInstanceRef)owner).contextElementRefs, new ORListDescriptor<IReferrable>.Checks());
        }
        return this.contextElementRefsDescriptor;
      }
    }

    public IORPropertyDescriptor<IReferrable> TargetRef
    {
      get
      {
        if (this.targetRefDescriptor == null)
        {
          this.targetRefDescriptor = new ORPropertyDescriptor<IReferrable>("TargetRef", this, (owner) => ((AnyInstanceRef)owner).targetRef, (owner, value) => ((AnyInstanceRef)owner).targetRef = value, new ORPropertyDescriptor<IReferrable>.Checks());
        }
        return this.targetRefDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new AnyInstanceRef(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      string dest;
      string basePath;
      // Clearing first makes a second read into the same object replace the references instead of
      // appending to them.
      this.ContextElementRefs.Clear();
      // Each ReadObjectReferenceContent call consumes one reference element and moves to the next
      // content, so the loop stops at the first sibling with another tag, or at the end tag;
      // context references placed after TARGET-REF are not read here.
      while (reader.IsStartElement("CONTEXT-ELEMENT-REF", reader.NamespaceURI))
      {
        this.ContextElementRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out basePath), dest, basePath);
      }
      this.TargetRef.Clear();
      // TARGET-REF is optional: without it TargetRef stays cleared and the reader keeps its
      // position.
      if (reader.IsStartElement("TARGET-REF", reader.NamespaceURI))
      {
        this.TargetRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out basePath), dest, basePath);
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      foreach (ObjectReference reference in this.contextElementRefs)
      {
        XmlReaderHelper.WriteObjectReference(writer, reference, "CONTEXT-ELEMENT-REF");
      }
      // With no target reference held, no TARGET-REF element is written.
      if (this.targetRef != null)
      {
        XmlReaderHelper.WriteObjectReference(writer, this.targetRef, "TARGET-REF");
      }
    }
  }
}
