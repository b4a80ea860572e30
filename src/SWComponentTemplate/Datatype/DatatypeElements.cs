using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
  /// <summary>An element of an application record data type.</summary>
  public interface IApplicationRecordElement : IIdentifiable
  {
  }

  /// <summary>The element of an application array data type.</summary>
  public interface IApplicationArrayElement : IIdentifiable
  {
  }

  /// <summary>A data element of a port interface.</summary>
  public interface IVariableDataPrototype : IIdentifiable
  {
  }
}
