namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  /// <summary>
  /// Which arguments of an operation a signal path covers; UNSPECIFIED stands for no value. The
  /// ARXML spellings are "IN" and "OUT".
  /// </summary>
  public enum SwcToSwcOperationArgumentsDirectionEnum
  {
    UNSPECIFIED,
    IN,
    OUT,
  }
}
