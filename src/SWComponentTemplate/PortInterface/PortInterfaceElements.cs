using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  /// <summary>An argument of a client-server operation.</summary>
  public interface IArgumentDataPrototype : IIdentifiable
  {
  }

  /// <summary>An operation of a client-server interface.</summary>
  public interface IClientServerOperation : IIdentifiable
  {
  }
}
