using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Units
{
  /// <summary>A physical unit.</summary>
  public interface IUnit : IARElement
  {
  }
}
