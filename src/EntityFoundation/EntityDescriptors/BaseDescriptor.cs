/*
 * Supplies the shared base of descriptors, a class that pairs an element type with its creation
 * and its check, and helpers that merge and compile check expressions. A descriptor is tied to one
 * owner element and property name and raises PropertyChanged with the owner as sender; checks go
 * through Run, which turns a missing check or a null result into Valid. ExpressionHelper joins two
 * checks into one whose result is the first refusal, and compiles it into the delegate form that
 * Run takes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors
{
  /// <summary>The common part of all descriptors.</summary>
  public abstract class BaseDescriptor : IBaseDescriptor, INotifyPropertyChanged
  {
    protected BaseDescriptor(string propertyName, BaseElement owner, bool isVisible)
    {
      this.PropertyName = propertyName;
      this.Owner = owner;
      this.IsVisible = isVisible;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public string PropertyName { get; private set; }

    public BaseElement Owner { get; private set; }

    public bool IsVisible { get; private set; }

    protected void OnPropertyChanged()
    {
      PropertyChangedEventHandler handler = this.PropertyChanged;
      if (handler != null)
      {
        // The sender is the owner element, not the descriptor; the handler is read into a local
        // first so that a listener removed between the test and the call cannot make the call hit
        // null.
        handler(this.Owner, new PropertyChangedEventArgs(this.PropertyName));
      }
    }

    protected static ElementCheckResult Run(Func<BaseElement, ElementCheckResult> check, BaseElement owner)
    {
      // A null check and a check returning null both count as valid, so callers always get a
      // non-null result.
      return check == null ? ElementCheckResult.Valid : (check(owner) ?? ElementCheckResult.Valid);
    }

    protected static ElementCheckResult Run<T>(Func<BaseElement, T, ElementCheckResult> check, BaseElement owner, T value)
    {
      return check == null ? ElementCheckResult.Valid : (check(owner, value) ?? ElementCheckResult.Valid);
    }
  }

  /// <summary>A kind of element with its creation and its check.</summary>
  public class CreationDelegate : ICreationDelegate
  {
    private readonly Func<object> create;
    private readonly Func<ElementCheckResult> check;

    public CreationDelegate(Type type, Func<object> create, Func<ElementCheckResult> check)
    {
      this.Type = type;
      this.create = create;
      this.check = check;
    }

    public Type Type { get; private set; }

    public object Create()
    {
      return this.create();
    }

    public ElementCheckResult Check()
    {
      return this.check();
    }
  }

  /// <summary>Combines and compiles the check expressions of the descriptors' Checks classes.</summary>
  public static class ExpressionHelper
  {
    /// <summary>A check that runs both, giving the first refusal.</summary>
    public static Expression<TDelegate> Combine<TDelegate>(Expression<TDelegate> first, Expression<TDelegate> second)
    {
      if (first == null)
      {
        return second;
      }
      if (second == null)
      {
        return first;
      }
      // Fresh parameters are made for the new lambda, and both checks are invoked with them;
      // ElementCheckResult.Combine then keeps the first's refusal, else the second's result, or
      // Valid when that is null.
      ParameterExpression[] parameters = first.Parameters.Select(p => Expression.Parameter(p.Type, p.Name)).ToArray();
      Expression body = Expression.Call(
        typeof(ElementCheckResult).GetMethod("Combine"),
        Expression.Invoke(first, parameters),
        Expression.Invoke(second, parameters));
      return Expression.Lambda<TDelegate>(body, parameters);
    }

    /// <summary>Combines checks that take only the owner.</summary>
    public static Expression<Func<BaseElement, ElementCheckResult>> CombineWithoutParam(Expression<Func<BaseElement, ElementCheckResult>> first, Expression<Func<BaseElement, ElementCheckResult>> second)
    {
      return Combine(first, second);
    }

    /// <summary>The compiled check, or null where there is none.</summary>
    public static Func<T, ElementCheckResult> CompileExpression<T>(Expression<Func<T, ElementCheckResult>> expression)
    {
      // Null stays null, so Run later treats the missing check as valid.
      return expression == null ? null : expression.Compile();
    }

    /// <summary>The compiled check of a value, or null where there is none.</summary>
    public static Func<T, TValue, ElementCheckResult> CompileExpression<T, TValue>(Expression<Func<T, TValue, ElementCheckResult>> expression)
    {
      return expression == null ? null : expression.Compile();
    }
  }
}
