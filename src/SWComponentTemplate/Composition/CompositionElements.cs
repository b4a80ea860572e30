using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
  /// <summary>A software component used in a composition.</summary>
  public interface ISwComponentPrototype : IIdentifiable
  {
  }

  /// <summary>A software component type made of other components.</summary>
  public interface ICompositionSwComponentType : IARElement
  {
  }
}
