namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// The HwCategory element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwCategory : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    ICreateableListDescriptor<IHwAttributeDef> HwAttributeDefs { get; }
  }
}
