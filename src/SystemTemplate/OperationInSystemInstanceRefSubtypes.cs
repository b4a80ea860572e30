namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRefSubtypes
{
  /// <summary>A port that an operation instance reference can take as its context.</summary>
  public interface IContextPortRef
  {
  }
}
