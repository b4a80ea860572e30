using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components
{
  /// <summary>A group of ports of a component type.</summary>
  public interface IPortGroup : IIdentifiable
  {
  }
}
