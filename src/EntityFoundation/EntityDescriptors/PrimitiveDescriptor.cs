/*
 * Descriptors for a single value property and for a list of values. The single descriptor reads
 * and writes through the owner's getter and setter, runs the compiled CheckSet before each write,
 * and raises OnPropertyChanged after it. The list descriptor works on the owner's live list,
 * bounded by MinOccurs and MaxOccurs and the CheckAdd checks. Its changes raise no
 * property-changed notification and delete nothing, since the items are plain values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors
{
  /// <summary>A value property (string, number, enum ...) read and written through the element's accessors.</summary>
  public class PrimitiveDescriptor<T> : BaseDescriptor, IPrimitiveDescriptor<T>
  {
    private readonly Func<BaseElement, T> getter;
    private readonly Action<BaseElement, T> setter;
    private readonly Func<BaseElement, T, ElementCheckResult> checkSet;

    public PrimitiveDescriptor(string propertyName, BaseElement owner, Func<BaseElement, T> getter, Action<BaseElement, T> setter, Checks checks = null, bool isVisible = true, bool isMandatory = false)
      : base(propertyName, owner, isVisible)
    {
      this.getter = getter;
      this.setter = setter;
      this.IsMandatory = isMandatory;
      // Compiled once at construction; checks added to the Checks object later are not seen.
      this.checkSet = ExpressionHelper.CompileExpression(checks == null ? null : checks.CheckSetExpression);
    }

    public bool IsMandatory { get; private set; }

    public T Value
    {
      // Read through the getter on each access, never cached.
      get { return this.getter(this.Owner); }
    }

    public void Set(T value)
    {
      BaseElement.EvaluateResultForException(this.TrySet(value));
    }

    public ElementCheckResult TrySet(T value)
    {
      // The setter runs only when the check passes, so a refused value leaves the owner unchanged.
      ElementCheckResult result = this.CheckSet(value);
      if (result.IsValid)
      {
        this.setter(this.Owner, value);
        this.OnPropertyChanged();
      }
      return result;
    }

    public ElementCheckResult CheckSet(T value)
    {
      // Runs only the compiled custom checks with the owner and the proposed value; IsMandatory is
      // not consulted here.
      return Run(this.checkSet, this.Owner, value);
    }

    public override string ToString()
    {
      // Convert.ToString gives an empty string for a null value.
      return Convert.ToString(this.Value);
    }

    public class Checks
    {
      internal Expression<Func<BaseElement, T, ElementCheckResult>> CheckSetExpression { get; private set; }

      public void AddCheckSet(Expression<Func<BaseElement, T, ElementCheckResult>> customCheckSet)
      {
        // Each call combines a further check with those added before.
        this.CheckSetExpression = ExpressionHelper.Combine(this.CheckSetExpression, customCheckSet);
      }
    }
  }

  /// <summary>A list of values, kept between its minimum and maximum occurrences.</summary>
  public class PrimitiveListDescriptor<T> : BaseDescriptor, IPrimitiveListDescriptor<T>
  {
    private readonly Func<BaseElement, IList<T>> getList;
    private readonly Func<BaseElement, T, ElementCheckResult> checkAdd;

    public PrimitiveListDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<T>> getter, Checks checks = null, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = int.MaxValue)
      : base(propertyName, owner, isVisible)
    {
      // Values take no part in a mixed content; the parameter keeps the list descriptors' form.
      this.getList = getter;
      this.MinOccurs = lowerMultiplicity;
      this.MaxOccurs = upperMultiplicity;
      // Compiled once; later changes to the Checks object do not reach this descriptor.
      this.checkAdd = ExpressionHelper.CompileExpression(checks == null ? null : checks.CheckAddExpression);
    }

    public int MinOccurs { get; private set; }

    public int MaxOccurs { get; private set; }

    private IList<T> List
    {
      get { return this.getList(this.Owner); }
    }

    public int Count
    {
      get { return this.List.Count; }
    }

    public T this[int index]
    {
      get { return this.List[index]; }
    }

    public bool IsDefaultSorting { get; set; }

    public IEnumerable<ICreationDelegate> CreateableTypes
    {
      // A new empty array on each read: this descriptor never creates values.
      get { return new ICreationDelegate[0]; }
    }

    public void Add(T value)
    {
      BaseElement.EvaluateResultForException(this.TryAdd(value));
    }

    public ElementCheckResult TryAdd(T value)
    {
      // Example: with MaxOccurs 4 and four values, a fifth is refused before the custom check
      // runs.
      ElementCheckResult result = this.Count >= this.MaxOccurs
        ? new ElementCheckResult(this.PropertyName + " holds at most " + this.MaxOccurs + " values.")
        : Run(this.checkAdd, this.Owner, value);
      if (result.IsValid)
      {
        this.List.Add(value);
      }
      return result;
    }

    public bool Remove(T value)
    {
      BaseElement.EvaluateResultForException(this.TryRemove(value));
      return true;
    }

    public ElementCheckResult TryRemove(T value)
    {
      // Contains uses the list's equality, so any equal value counts, not only the same instance.
      if (!this.List.Contains(value))
      {
        return new ElementCheckResult("The value is not in " + this.PropertyName + ".");
      }
      // Example: with MinOccurs 1 and the values [5], removing 5 is refused.
      if (this.Count <= this.MinOccurs)
      {
        return new ElementCheckResult(this.PropertyName + " needs at least " + this.MinOccurs + " values.");
      }
      // Removes only the first equal value, so a duplicate stays in the list.
      this.List.Remove(value);
      return ElementCheckResult.Valid;
    }

    public bool TryMove(T value, int index)
    {
      // IndexOf finds the first equal value. Example: for values 1, 2, 1, moving 1 to index 2
      // takes out the first 1 (leaving 2, 1) and gives 2, 1, 1.
      int from = this.List.IndexOf(value);
      if (from < 0 || index < 0 || index >= this.Count)
      {
        return false;
      }
      this.List.RemoveAt(from);
      this.List.Insert(index, value);
      return true;
    }

    public void Clear()
    {
      // Clears even below MinOccurs.
      this.List.Clear();
    }

    public IEnumerator<T> GetEnumerator()
    {
      // Enumerates the live list, not a copy; for a List<T>, changing it during a loop throws on
      // the next step.
      return this.List.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    public class Checks
    {
      internal Expression<Func<BaseElement, T, ElementCheckResult>> CheckAddExpression { get; private set; }

      public void AddCheckAdd(Expression<Func<BaseElement, T, ElementCheckResult>> customCheckAdd)
      {
        this.CheckAddExpression = ExpressionHelper.Combine(this.CheckAddExpression, customCheckAdd);
      }
    }
  }
}
