namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes
{
  /// <summary>An element that an alias name assignment can name.</summary>
  public interface IIdentifiableRef
  {
  }
}
