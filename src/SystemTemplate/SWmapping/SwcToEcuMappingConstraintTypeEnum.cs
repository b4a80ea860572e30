namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  /// <summary>
  /// How a component is bound to the ECUs of a constraint; NONE stands for no value. The ARXML
  /// spellings are "DEDICATED" and "EXCLUSIVE".
  /// </summary>
  public enum SwcToEcuMappingConstraintTypeEnum
  {
    NONE,
    DEDICATED,
    EXCLUSIVE,
  }
}
