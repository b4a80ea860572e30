namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The HwPortMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwPortMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<HwPortMappingSubtypes.ICommunicationConnectorRef> CommunicationConnectorRef { get; }

    IORPropertyDescriptor<IHwPinGroup> HwCommunicationPortRef { get; }
  }
}
