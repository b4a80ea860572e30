using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>Records what a copy made of each source element.</summary>
  public interface ICopyProtocol
  {
    void Register(BaseElement source, BaseElement copy);

    bool TryGetCopy(BaseElement source, out BaseElement copy);

    /// <summary>Copies a reference; once the copy is complete it points to the copy of its target, if any.</summary>
    ObjectReference CopyReference(ObjectReference source);

    /// <summary>Ends the copy: copied references are pointed at the copied elements.</summary>
    void Complete();
  }

  /// <summary>The protocol handed through a deep copy of several elements.</summary>
  public interface ICloneProtocol : ICopyProtocol
  {
  }

  public class CopyProtocol : ICloneProtocol
  {
    private readonly Dictionary<BaseElement, BaseElement> copies = new Dictionary<BaseElement, BaseElement>();
    private readonly List<ObjectReference> references = new List<ObjectReference>();

    public void Register(BaseElement source, BaseElement copy)
    {
      this.copies[source] = copy;
    }

    public bool TryGetCopy(BaseElement source, out BaseElement copy)
    {
      copy = null;
      return source != null && this.copies.TryGetValue(source, out copy);
    }

    public ObjectReference CopyReference(ObjectReference source)
    {
      ObjectReference copy = new ObjectReference(source);
      this.references.Add(copy);
      return copy;
    }

    public void Complete()
    {
      foreach (ObjectReference reference in this.references)
      {
        BaseElement copy;
        if (this.TryGetCopy(reference.Target, out copy))
        {
          reference.Target = copy;
        }
      }
      this.references.Clear();
    }
  }
}
