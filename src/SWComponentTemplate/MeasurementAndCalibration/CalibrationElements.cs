using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration
{
  /// <summary>A set of calibration parameter values.</summary>
  public interface ICalibrationParameterValueSet : IARElement
  {
  }
}
