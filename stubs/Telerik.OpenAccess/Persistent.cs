// Stand-in for the Telerik OpenAccess ORM (not served by any registry): only the members the
// entity library calls, written from those calls.
using System;

namespace Telerik.OpenAccess
{
  /// <summary>Marks a class whose fields the ORM persists, or one such field.</summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, Inherited = false)]
  public sealed class PersistentAttribute : Attribute
  {
    /// <summary>The name of the foreign key constraint of a persistent reference field.</summary>
    public string ForeignKeyName { get; set; }
  }

  /// <summary>The identity of a stored object.</summary>
  public interface IObjectId
  {
  }

  /// <summary>A list field whose changes the ORM tracks; in memory it is a plain list.</summary>
  public class TrackedList<T> : System.Collections.Generic.List<T>
  {
  }
}
