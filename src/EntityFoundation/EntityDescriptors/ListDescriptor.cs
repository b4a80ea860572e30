/*
 * Descriptors for the list-valued properties of an element: lists of child elements (the creatable
 * kind also makes new items) and lists of references to other elements. None of them stores items;
 * each reads the owner's live list through its getter on every access. The Try members test
 * MinOccurs or MaxOccurs and the compiled checks first, then change the list and raise
 * OnPropertyChanged. Child lists also keep the owner's mixed-content order in step and call Delete
 * on removed items. Reference lists only drop the ObjectReference and leave the referenced element
 * alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors
{
  /// <summary>
  /// A list of child elements of the owner, kept between its minimum and maximum occurrences.
  /// Items of a list with mixed content are also entered in the owner's mixed-content order.
  /// </summary>
  public class ListDescriptor<I, C> : BaseDescriptor, IListDescriptor<I>, IElementList
    where C : BaseElement
  {
    private readonly Func<BaseElement, IList<C>> getList;
    /// <summary>
    /// Null when the list takes no part in a mixed content; then additions and removals leave any
    /// mixed-content order untouched.
    /// </summary>
    private readonly Func<BaseElement, IMixedContentDescriptor> mixedContent;
    private readonly Func<BaseElement, ElementCheckResult> checkAdd;

    public ListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<C>> getter, Checks checks = null, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = int.MaxValue)
      : base(propertyName, owner, isVisible)
    {
      this.getList = getter;
      this.mixedContent = mixedContent;
      this.MinOccurs = lowerMultiplicity;
      this.MaxOccurs = upperMultiplicity;
      // Compiled once here, so checks added to the Checks object after construction do not reach
      // this descriptor.
      this.checkAdd = ExpressionHelper.CompileExpression(checks == null ? null : checks.CheckAddExpression);
    }

    public int MinOccurs { get; private set; }

    public int MaxOccurs { get; private set; }

    /// <summary>True where the host shows the list sorted by name, so that its stored order means nothing.</summary>
    public bool IsDefaultSorting { get; set; }

    /// <summary>
    /// Resolved through the getter on every access, so the descriptor follows whatever list the
    /// owner holds at that moment.
    /// </summary>
    protected IList<C> List
    {
      get { return this.getList(this.Owner); }
    }

    public int Count
    {
      get { return this.List.Count; }
    }

    public I this[int index]
    {
      get { return (I)(object)this.List[index]; }
    }

    public virtual IEnumerable<ICreationDelegate> CreateableTypes
    {
      get { return Enumerable.Empty<ICreationDelegate>(); }
    }

    /// <summary>Removes every item; the items leave the owner's children.</summary>
    public void Clear()
    {
      // Iterates over a copy, because RemoveItem changes the live list; unlike TryRemove, this
      // does not test MinOccurs.
      foreach (C item in this.List.ToList())
      {
        this.RemoveItem(item);
      }
    }

    public bool Remove(I value)
    {
      // The return value is true whenever EvaluateResultForException returns; the outcome of the
      // removal is in TryRemove's result.
      BaseElement.EvaluateResultForException(this.TryRemove(value));
      return true;
    }

    public ElementCheckResult TryRemove(I value)
    {
      C item = value as C;
      // A value of another type, null, or an item of a different list fails here, before the
      // minimum is tested.
      if (item == null || !this.List.Contains(item))
      {
        return new ElementCheckResult("The element is not in " + this.PropertyName + ".");
      }
      // Example: with MinOccurs 1 and one item, Count 1 <= 1, so the last item stays and an error
      // result comes back.
      if (this.Count <= this.MinOccurs)
      {
        return new ElementCheckResult(this.PropertyName + " needs at least " + this.MinOccurs + " elements.");
      }
      this.RemoveItem(item);
      return ElementCheckResult.Valid;
    }

    /// <summary>
    /// Shared by TryRemove, Clear and RemoveElement. The item leaves the list and the mixed-content
    /// order before Delete runs on it, and listeners are told last.
    /// </summary>
    private void RemoveItem(C item)
    {
      this.List.Remove(item);
      if (this.mixedContent != null)
      {
        this.mixedContent(this.Owner).Remove(item);
      }
      item.Delete();
      this.OnPropertyChanged();
    }

    void IElementList.RemoveElement(BaseElement element)
    {
      this.RemoveItem((C)element);
    }

    /// <summary>Moves an item to another position of the list.</summary>
    public bool TryMove(I value, int index)
    {
      C item = value as C;
      // Example: for items A, B, C, moving A to 2 takes A out (leaving B, C) and inserts it at 2,
      // giving B, C, A. The index checked against Count before removal is the item's final
      // position.
      int from = this.List.IndexOf(item);
      if (from < 0 || index < 0 || index >= this.Count)
      {
        return false;
      }
      this.List.RemoveAt(from);
      this.List.Insert(index, item);
      this.OnPropertyChanged();
      return true;
    }

    /// <summary>Creates an item of a given kind at the end of the list, when the checks pass.</summary>
    protected ElementCheckResult TryAddNewGeneric<CNew, INew>(Func<BaseElement, CNew> create, Func<BaseElement, ElementCheckResult> check, out INew value)
      where CNew : C
    {
      // Stays default when a check fails, so callers must read the result before using the out
      // value.
      value = default(INew);
      ElementCheckResult result = this.CheckAddNewGeneric(check);
      if (result.IsValid)
      {
        // The item is created only after the checks pass, so a refused addition builds nothing.
        CNew created = create(this.Owner);
        this.List.Add(created);
        if (this.mixedContent != null)
        {
          // New items go to the end of the mixed-content order, filed under this list's property
          // name.
          this.mixedContent(this.Owner).Add(this.PropertyName, created);
        }
        this.OnPropertyChanged();
        value = (INew)(object)created;
      }
      return result;
    }

    /// <summary>The occurrence limit and the list's own checks, then the given check.</summary>
    protected ElementCheckResult CheckAddNewGeneric(Func<BaseElement, ElementCheckResult> check)
    {
      // Example: with MaxOccurs 2 and two items, 2 >= 2 refuses the addition before any check
      // runs.
      if (this.Count >= this.MaxOccurs)
      {
        return new ElementCheckResult(this.PropertyName + " holds at most " + this.MaxOccurs + " elements.");
      }
      // Both the list-wide CheckAdd and the caller's kind-specific check run, and
      // ElementCheckResult.Combine receives both results.
      return ElementCheckResult.Combine(Run(this.checkAdd, this.Owner), Run(check, this.Owner));
    }

    public IEnumerator<I> GetEnumerator()
    {
      // Enumerates a snapshot, so the list can be changed while a caller loops over it.
      return this.List.Cast<I>().ToList().GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    public class Checks
    {
      internal Expression<Func<BaseElement, ElementCheckResult>> CheckAddExpression { get; private set; }

      /// <summary>A check that every new item of the list must pass, whatever its kind.</summary>
      public void AddCheckAdd(Expression<Func<BaseElement, ElementCheckResult>> customCheckAdd)
      {
        // The new expression is combined with the one stored so far rather than replacing it.
        this.CheckAddExpression = ExpressionHelper.CombineWithoutParam(this.CheckAddExpression, customCheckAdd);
      }
    }
  }

  /// <summary>A list whose items the descriptor creates itself.</summary>
  public class CreateableListDescriptor<I, C> : ListDescriptor<I, C>, ICreateableListDescriptor<I>
    where C : BaseElement
  {
    private readonly Func<BaseElement, C> create;
    private readonly Func<BaseElement, ElementCheckResult> checkAddNew;

    public CreateableListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<C>> getter, Func<BaseElement, C> creator, Checks checks = null, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = int.MaxValue)
      : base(propertyName, owner, getter, checks, isVisible, mixedContent, lowerMultiplicity, upperMultiplicity)
    {
      this.create = creator;
      // Only the CheckAddNew expressions are compiled here; the base constructor compiled the
      // CheckAdd ones from the same Checks object.
      this.checkAddNew = ExpressionHelper.CompileExpression(checks == null ? null : checks.CheckAddNewExpression);
    }

    public I AddNew()
    {
      I value;
      BaseElement.EvaluateResultForException(this.TryAddNew(out value));
      return value;
    }

    public ElementCheckResult TryAddNew(out I value)
    {
      return this.TryAddNewGeneric(this.create, this.checkAddNew, out value);
    }

    public ElementCheckResult CheckAddNew()
    {
      return this.CheckAddNewGeneric(this.checkAddNew);
    }

    /// <summary>
    /// Hides the base Checks so that one object carries both the list-wide CheckAdd and the
    /// CheckAddNew for this creator.
    /// </summary>
    public new class Checks : ListDescriptor<I, C>.Checks
    {
      internal Expression<Func<BaseElement, ElementCheckResult>> CheckAddNewExpression { get; private set; }

      public void AddCheckAddNew(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
      {
        this.CheckAddNewExpression = ExpressionHelper.CombineWithoutParam(this.CheckAddNewExpression, customCheckAddNew);
      }
    }
  }

  /// <summary>A list of references to other elements of the model.</summary>
  public class ORListDescriptor<I> : BaseDescriptor, IORListDescriptor<I>
  {
    private readonly Func<BaseElement, IList<ObjectReference>> getList;
    /// <summary>
    /// Unlike the child lists, this check also receives the element to be referenced.
    /// </summary>
    private readonly Func<BaseElement, I, ElementCheckResult> checkAdd;

    public ORListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<ObjectReference>> getter, Checks checks = null, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = int.MaxValue)
      : base(propertyName, owner, isVisible)
    {
      this.getList = getter;
      this.MinOccurs = lowerMultiplicity;
      this.MaxOccurs = upperMultiplicity;
      this.checkAdd = ExpressionHelper.CompileExpression(checks == null ? null : checks.CheckAddExpression);
    }

    public int MinOccurs { get; private set; }

    public int MaxOccurs { get; private set; }

    public bool IsDefaultSorting { get; set; }

    private IList<ObjectReference> List
    {
      get { return this.getList(this.Owner); }
    }

    public IEnumerable<ObjectReference> References
    {
      // The raw references, including any that no longer resolve.
      get { return this.List; }
    }

    public int Count
    {
      get { return this.List.Count; }
    }

    /// <summary>The referenced element at a position, when it stands in the model.</summary>
    public I this[int index]
    {
      get
      {
        // Resolves relative to the owner; a target that is not an I, including null, yields
        // default(I).
        BaseElement target = this.List[index].Resolve(this.Owner);
        return target is I ? (I)(object)target : default(I);
      }
    }

    public IEnumerable<ICreationDelegate> CreateableTypes
    {
      get { return Enumerable.Empty<ICreationDelegate>(); }
    }

    public void Add(I value)
    {
      BaseElement.EvaluateResultForException(this.TryAdd(value));
    }

    public ElementCheckResult TryAdd(I value)
    {
      // Example: with MaxOccurs 3 and three references, a fourth is refused without running the
      // custom check.
      ElementCheckResult result = this.Count >= this.MaxOccurs
        ? new ElementCheckResult(this.PropertyName + " holds at most " + this.MaxOccurs + " references.")
        : Run(this.checkAdd, this.Owner, value);
      if (result.IsValid)
      {
        // Stores a reference built from the element, not the element; a value that is not a
        // BaseElement throws InvalidCastException in the cast.
        this.List.Add(new ObjectReference((BaseElement)(object)value));
        this.OnPropertyChanged();
      }
      return result;
    }

    /// <summary>Adds a reference from its ARXML path and DEST (and BASE).</summary>
    public void Add(string path, string dest, string basePath)
    {
      // Runs neither the MaxOccurs limit nor the checks.
      this.List.Add(new ObjectReference(path, dest, basePath));
      this.OnPropertyChanged();
    }

    public void Clear()
    {
      // Runs no MinOccurs test; the referenced elements are untouched and only the references go.
      this.List.Clear();
      this.OnPropertyChanged();
    }

    public bool Remove(I value)
    {
      BaseElement.EvaluateResultForException(this.TryRemove(value));
      return true;
    }

    public ElementCheckResult TryRemove(I value)
    {
      // A value is found only when some stored reference resolves to that very object.
      int index = this.IndexOf(value);
      if (index < 0)
      {
        return new ElementCheckResult("The element is not referenced in " + this.PropertyName + ".");
      }
      if (this.Count <= this.MinOccurs)
      {
        return new ElementCheckResult(this.PropertyName + " needs at least " + this.MinOccurs + " references.");
      }
      this.List.RemoveAt(index);
      this.OnPropertyChanged();
      return ElementCheckResult.Valid;
    }

    public bool TryMove(I value, int index)
    {
      int from = this.IndexOf(value);
      if (from < 0 || index < 0 || index >= this.Count)
      {
        return false;
      }
      // The stored ObjectReference itself is moved, keeping its path.
      ObjectReference reference = this.List[from];
      this.List.RemoveAt(from);
      this.List.Insert(index, reference);
      this.OnPropertyChanged();
      return true;
    }

    private int IndexOf(I value)
    {
      for (int i = 0; i < this.Count; i++)
      {
        // Identity, not equality: a distinct but equal element object never matches. Each call
        // resolves up to Count references.
        if (ReferenceEquals(this.List[i].Resolve(this.Owner), value))
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>The referenced elements that stand in the model.</summary>
    public IEnumerator<I> GetEnumerator()
    {
      return this.List.Select(r => r.Resolve(this.Owner)).OfType<I>().ToList().GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    public class Checks
    {
      internal Expression<Func<BaseElement, I, ElementCheckResult>> CheckAddExpression { get; private set; }

      public void AddCheckAdd(Expression<Func<BaseElement, I, ElementCheckResult>> customCheckAdd)
      {
        this.CheckAddExpression = ExpressionHelper.Combine(this.CheckAddExpression, customCheckAdd);
      }
    }
  }
}
