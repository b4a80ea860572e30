namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;

  /// <summary>
  /// The HwPinConnector element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwPinConnector : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IDescribable
  {
    IORListDescriptor<IHwPin> HwPinRefs { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
