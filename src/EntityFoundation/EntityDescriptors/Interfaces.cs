/*
 * Contracts through which a host reads and edits an element's properties: single values, child
 * elements, references to other elements, and ordered lists of these. Each descriptor knows its
 * owner element and its property name. The Try and Check members report an ElementCheckResult. In
 * the implementations shown, the plain members (Set, Add, Remove, AddNew, SetNew) hand that same
 * result to BaseElement.EvaluateResultForException. Creatable variants build a new child. OR
 * variants hold ObjectReference values that resolve against the owner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors
{
  /// <summary>A property of an element, as the host edits it.</summary>
  public interface IBaseDescriptor
  {
    string PropertyName { get; }

    BaseElement Owner { get; }

    bool IsVisible { get; }
  }

  /// <summary>A kind of element that a descriptor can create.</summary>
  public interface ICreationDelegate
  {
    Type Type { get; }

    object Create();

    ElementCheckResult Check();
  }

  public interface IPrimitiveDescriptor<T> : IBaseDescriptor, INotifyPropertyChanged
  {
    T Value { get; }

    void Set(T value);

    ElementCheckResult TrySet(T value);

    ElementCheckResult CheckSet(T value);
  }

  public interface IPrimitiveListDescriptor<T> : IListDescriptor<T>
  {
    void Add(T value);

    ElementCheckResult TryAdd(T value);
  }

  public interface IPropertyDescriptor<T> : IBaseDescriptor, INotifyPropertyChanged
  {
    T Value { get; }

    bool IsMandatory { get; }

    IEnumerable<ICreationDelegate> CreateableTypes { get; }

    void Clear();
  }

  public interface ICreateablePropertyDescriptor<T> : IPropertyDescriptor<T>
  {
    T SetNew();

    ElementCheckResult TrySetNew(out T value);

    ElementCheckResult CheckSetNew();
  }

  public interface IORPropertyDescriptor<T> : IPropertyDescriptor<T>
  {
    ObjectReference Reference { get; }

    void Set(T value);

    ElementCheckResult TrySet(T value);

    /// <summary>
    /// Builds the reference from its path text rather than from an element; in the implementation
    /// shown, a null path clears the property and no check runs.
    /// </summary>
    void Set(string path, string dest, string basePath);
  }

  public interface IListDescriptor<T> : IBaseDescriptor, IEnumerable<T>
  {
    int Count { get; }

    T this[int index] { get; }

    bool IsDefaultSorting { get; }

    IEnumerable<ICreationDelegate> CreateableTypes { get; }

    void Clear();

    bool Remove(T value);

    ElementCheckResult TryRemove(T value);

    /// <summary>
    /// Returns false when the item is absent or the index lies outside 0..Count-1; the index is the
    /// item's position after the move.
    /// </summary>
    bool TryMove(T value, int index);
  }

  public interface ICreateableListDescriptor<T> : IListDescriptor<T>
  {
    T AddNew();

    ElementCheckResult TryAddNew(out T value);

    ElementCheckResult CheckAddNew();
  }

  public interface IORListDescriptor<T> : IListDescriptor<T>
  {
    IEnumerable<ObjectReference> References { get; }

    void Add(T value);

    ElementCheckResult TryAdd(T value);

    void Add(string path, string dest, string basePath);
  }

  /// <summary>The one order of the items of several lists of an element, as ARXML holds them.</summary>
  public interface IMixedContentDescriptor : IBaseDescriptor, IEnumerable<MixedContentElement>
  {
    int Count { get; }

    void Add(string arAttribute, object value);

    /// <summary>
    /// In the implementation shown, drops the first entry whose value is that very object and
    /// ignores a value that has no entry.
    /// </summary>
    void Remove(object value);
  }

  /// <summary>A list whose items XML reading can drop; see XmlReaderHelper.DeleteUntouched.</summary>
  internal interface IElementList
  {
    /// <summary>
    /// In ListDescriptor this detaches the item without the minimum-occurrence test that TryRemove
    /// applies.
    /// </summary>
    void RemoveElement(BaseElement element);
  }
}
