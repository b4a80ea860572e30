namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes
{
  /// <summary>An element that special data can refer to.</summary>
  public interface ISdxRef
  {
  }
}
