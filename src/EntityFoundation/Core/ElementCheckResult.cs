using System.Linq;
using System.Text.RegularExpressions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>The outcome of a check: valid, or refused with a message.</summary>
  public class ElementCheckResult
  {
    public static readonly ElementCheckResult Valid = new ElementCheckResult(true, null);

    private ElementCheckResult(bool isValid, string message)
    {
      this.IsValid = isValid;
      this.Message = message;
    }

    public ElementCheckResult(string message)
      : this(false, message)
    {
    }

    public bool IsValid { get; private set; }

    public string Message { get; private set; }

    /// <summary>The first refusal among the results, else valid.</summary>
    public static ElementCheckResult Combine(ElementCheckResult first, ElementCheckResult second)
    {
      return first != null && !first.IsValid ? first : (second ?? Valid);
    }
  }

  /// <summary>The checks that the generated descriptors attach to primitive values.</summary>
  public static class ElementCheckResultHelper
  {
    /// <summary>A null value passes; any other must match the whole pattern.</summary>
    public static ElementCheckResult StringConfirmsPattern(string value, string pattern)
    {
      if (value == null || Regex.IsMatch(value, "^(?:" + pattern + ")$"))
      {
        return ElementCheckResult.Valid;
      }
      return new ElementCheckResult("'" + value + "' does not match the pattern " + pattern + ".");
    }

    /// <summary>A null value passes; any other must be shorter than the limit.</summary>
    public static ElementCheckResult IsStringShorterThanSpecificLimit(string value, int limit)
    {
      if (value == null || value.Length < limit)
      {
        return ElementCheckResult.Valid;
      }
      return new ElementCheckResult("The value is " + value.Length + " characters long; it must be shorter than " + limit + ".");
    }
  }

  /// <summary>Default names of new elements.</summary>
  public static class ElementNameHelper
  {
    public static string CreateNewDefaultName(IBaseElement owner, string defaultName)
    {
      return CreateNewDefaultName(owner, defaultName, null);
    }

    /// <summary>
    /// The default name, followed by the separator and the first number that makes it unique
    /// among the owner's children ("System", "System_1", ...); the separator is "_" when null.
    /// </summary>
    public static string CreateNewDefaultName(IBaseElement owner, string defaultName, string separator)
    {
      if (owner == null)
      {
        return defaultName;
      }
      string[] taken = owner.Children.Select(ObjectReference.ShortNameOf).Where(n => n != null).ToArray();
      string name = defaultName;
      for (int i = 1; taken.Contains(name); i++)
      {
        name = defaultName + (separator ?? "_") + i;
      }
      return name;
    }
  }
}
