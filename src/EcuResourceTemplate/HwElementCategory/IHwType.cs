namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The HwType element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwType : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    IORPropertyDescriptor<IHwType> HwTypeRef { get; }

    IORListDescriptor<IHwCategory> HwCategoryRefs { get; }

    ICreateableListDescriptor<IHwAttributeValue> HwAttributeValues { get; }
  }
}
