using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
  /// <summary>A sub-element of an implementation data type.</summary>
  public interface IImplementationDataTypeElement : IIdentifiable
  {
  }
}
