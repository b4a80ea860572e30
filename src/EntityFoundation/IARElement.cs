using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.SystemDesk.Entities.EntityFoundation
{
  /// <summary>An ARXML file of the host, with the elements stored in it.</summary>
  public interface IARFile
  {
    /// <summary>The elements of the file; adding or removing one sets its ArFileRef.</summary>
    ICollection<IARElement> ArElementRef { get; }
  }

  /// <summary>An element that is stored in an ARXML file of its own.</summary>
  public interface IARElement
  {
    IPrimitiveDescriptor<IARFile> ArFileRef { get; }
  }

  /// <summary>The elements of a file: adding or removing one sets or clears its ArFileRef.</summary>
  public class ARFileElements : System.Collections.ObjectModel.Collection<IARElement>
  {
    private readonly IARFile file;

    public ARFileElements(IARFile file)
    {
      this.file = file;
    }

    protected override void InsertItem(int index, IARElement item)
    {
      base.InsertItem(index, item);
      item.ArFileRef.Set(this.file);
    }

    protected override void RemoveItem(int index)
    {
      IARElement item = this[index];
      base.RemoveItem(index);
      item.ArFileRef.Set(null);
    }
  }
}
