namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes
{
  /// <summary>An element that a documentation context can refer to.</summary>
  public interface IIdentifiableRef
  {
  }
}
