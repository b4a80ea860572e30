namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes
{
  /// <summary>An element that an ECU configuration reference value can refer to.</summary>
  public interface IValueRef
  {
  }
}
