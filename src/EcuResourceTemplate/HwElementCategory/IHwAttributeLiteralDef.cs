namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The HwAttributeLiteralDef element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwAttributeLiteralDef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }
  }
}
