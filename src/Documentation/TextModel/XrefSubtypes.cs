namespace torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes
{
  /// <summary>An element that a cross reference in documentation can refer to.</summary>
  public interface IReferrableRef
  {
  }
}
