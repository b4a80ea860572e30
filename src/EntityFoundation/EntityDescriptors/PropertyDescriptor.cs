/*
 * Descriptors for properties that hold one child element, or a reference to another element. The
 * child descriptor changes its value through Replace, which deletes the child being dropped. The
 * creatable variant builds a new child with its creator once its CheckSetNew checks pass, then
 * hands it to Replace. The reference descriptor stores an ObjectReference made from an element or
 * from path text and resolves it against the owner on each read, so a reference that no longer
 * resolves reads as the default. Each applied change ends with OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors
{
  /// <summary>A property holding one child element of the owner.</summary>
  public class PropertyDescriptor<I, C> : BaseDescriptor, IPropertyDescriptor<I>
    where C : BaseElement
  {
    private readonly Func<BaseElement, C> getter;
    private readonly Action<BaseElement, C> setter;

    public PropertyDescriptor(string propertyName, BaseElement owner, Func<BaseElement, C> getter, Action<BaseElement, C> setter, Checks checks = null, bool isVisible = true, bool isMandatory = false)
      : base(propertyName, owner, isVisible)
    {
      this.getter = getter;
      this.setter = setter;
      this.IsMandatory = isMandatory;
    }

    public bool IsMandatory { get; private set; }

    public I Value
    {
      get { return (I)(object)this.getter(this.Owner); }
    }

    /// <summary>The kinds a caller can create here; a property of one kind offers none beyond SetNew.</summary>
    public virtual IEnumerable<ICreationDelegate> CreateableTypes
    {
      get { return Enumerable.Empty<ICreationDelegate>(); }
    }

    /// <summary>Removes the child; the old one leaves the owner's children.</summary>
    public void Clear()
    {
      // Goes through Replace, so the old child is deleted; no check runs.
      this.Replace(null);
    }

    protected void Replace(C value)
    {
      // The old child must be read before the setter runs, because afterwards the getter returns
      // the new one.
      C old = this.getter(this.Owner);
      this.setter(this.Owner, value);
      // Setting the same child again must not delete it, which the ReferenceEquals test prevents.
      if (old != null && !ReferenceEquals(old, value))
      {
        // Delete runs only after the owner already points to the new value.
        old.Delete();
      }
      this.OnPropertyChanged();
    }

    /// <summary>Creates a child of a given kind in place of the current one, when the check passes.</summary>
    protected ElementCheckResult TrySetNewGeneric<CNew, INew>(Func<BaseElement, CNew> create, Func<BaseElement, ElementCheckResult> check, out INew value)
      where CNew : C
    {
      // Stays default when the check fails.
      value = default(INew);
      ElementCheckResult result = this.CheckSetNewGeneric(check);
      if (result.IsValid)
      {
        // The child is created only after the check passes; Replace then deletes the previous
        // child.
        CNew created = create(this.Owner);
        this.Replace(created);
        value = (INew)(object)created;
      }
      return result;
    }

    protected ElementCheckResult CheckSetNewGeneric(Func<BaseElement, ElementCheckResult> check)
    {
      // Only the given check runs; a single property has no occurrence limit to test.
      return Run(check, this.Owner);
    }

    /// <summary>The checks of a property; those of its kinds are added by the derived Checks classes.</summary>
    public class Checks
    {
    }
  }

  /// <summary>A property whose child the descriptor creates itself.</summary>
  public class CreateablePropertyDescriptor<I, C> : PropertyDescriptor<I, C>, ICreateablePropertyDescriptor<I>
    where C : BaseElement
  {
    private readonly Func<BaseElement, C> create;
    private readonly Func<BaseElement, ElementCheckResult> checkSetNew;

    public CreateablePropertyDescriptor(string propertyName, BaseElement owner, Func<BaseElement, C> getter, Action<BaseElement, C> setter, Func<BaseElement, C> creator, Checks checks = null, bool isVisible = true, bool isMandatory = false)
      : base(propertyName, owner, getter, setter, checks, isVisible, isMandatory)
    {
      this.create = creator;
      // Compiled once from the CheckSetNew expressions given at construction.
      this.checkSetNew = ExpressionHelper.CompileExpression(checks == null ? null : checks.CheckSetNewExpression);
    }

    public I SetNew()
    {
      I value;
      BaseElement.EvaluateResultForException(this.TrySetNew(out value));
      return value;
    }

    public ElementCheckResult TrySetNew(out I value)
    {
      return this.TrySetNewGeneric(this.create, this.checkSetNew, out value);
    }

    public ElementCheckResult CheckSetNew()
    {
      return this.CheckSetNewGeneric(this.checkSetNew);
    }

    /// <summary>
    /// Hides the base Checks so that callers of this descriptor can register CheckSetNew
    /// expressions.
    /// </summary>
    public new class Checks : PropertyDescriptor<I, C>.Checks
    {
      internal Expression<Func<BaseElement, ElementCheckResult>> CheckSetNewExpression { get; private set; }

      public void AddCheckSetNew(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
      {
        this.CheckSetNewExpression = ExpressionHelper.CombineWithoutParam(this.CheckSetNewExpression, customCheckSetNew);
      }
    }
  }

  /// <summary>A reference to another element of the model.</summary>
  public class ORPropertyDescriptor<I> : BaseDescriptor, IORPropertyDescriptor<I>
  {
    private readonly Func<BaseElement, ObjectReference> getter;
    private readonly Action<BaseElement, ObjectReference> setter;
    private readonly Func<BaseElement, I, ElementCheckResult> checkSet;

    public ORPropertyDescriptor(string propertyName, BaseElement owner, Func<BaseElement, ObjectReference> getter, Action<BaseElement, ObjectReference> setter, Checks checks = null, bool isVisible = true, bool isMandatory = false)
      : base(propertyName, owner, isVisible)
    {
      this.getter = getter;
      this.setter = setter;
      this.IsMandatory = isMandatory;
      this.checkSet = ExpressionHelper.CompileExpression(checks == null ? null : checks.CheckSetExpression);
    }

    public bool IsMandatory { get; private set; }

    public ObjectReference Reference
    {
      // The stored reference itself, which may no longer resolve.
      get { return this.getter(this.Owner); }
    }

    /// <summary>The referenced element, when it stands in the model; else the default.</summary>
    public I Value
    {
      get
      {
        ObjectReference reference = this.Reference;
        BaseElement target = reference == null ? null : reference.Resolve(this.Owner);
        return target is I ? (I)(object)target : default(I);
      }
    }

    public IEnumerable<ICreationDelegate> CreateableTypes
    {
      get { return Enumerable.Empty<ICreationDelegate>(); }
    }

    public void Set(I value)
    {
      BaseElement.EvaluateResultForException(this.TrySet(value));
    }

    public ElementCheckResult TrySet(I value)
    {
      // A null value also goes through the check; when it is accepted, the reference is cleared.
      ElementCheckResult result = Run(this.checkSet, this.Owner, value);
      if (result.IsValid)
      {
        // The element is turned into an ObjectReference; a value that is not a BaseElement throws
        // InvalidCastException in the cast.
        this.setter(this.Owner, value == null ? null : new ObjectReference((BaseElement)(object)value));
        this.OnPropertyChanged();
      }
      return result;
    }

    /// <summary>Sets the reference from its ARXML path and DEST (and BASE).</summary>
    public void Set(string path, string dest, string basePath)
    {
      // A null path clears the reference; no check runs for references given as text.
      this.setter(this.Owner, path == null ? null : new ObjectReference(path, dest, basePath));
      this.OnPropertyChanged();
    }

    public void Clear()
    {
      // Runs no check; the referenced element itself is not deleted.
      this.setter(this.Owner, null);
      this.OnPropertyChanged();
    }

    public class Checks
    {
      internal Expression<Func<BaseElement, I, ElementCheckResult>> CheckSetExpression { get; private set; }

      public void AddCheckSet(Expression<Func<BaseElement, I, ElementCheckResult>> customCheckSet)
      {
        this.CheckSetExpression = ExpressionHelper.Combine(this.CheckSetExpression, customCheckSet);
      }
    }
  }
}
