namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;

  /// <summary>
  /// The HwPinGroupConnector element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwPinGroupConnector : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IDescribable
  {
    ICreateableListDescriptor<IHwPinConnector> HwPinConnections { get; }

    IORListDescriptor<IHwPinGroup> HwPinGroupRefs { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
