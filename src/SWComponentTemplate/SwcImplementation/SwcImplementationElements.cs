using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation
{
  /// <summary>An implementation of a software component.</summary>
  public interface ISwcImplementation : IARElement
  {
  }
}
