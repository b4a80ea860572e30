namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{


  /// <summary>
  /// The HwPinGroupContent element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwPinGroupContent : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor MixedContent { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPin> HwPin { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPinGroup> HwPinGroup { get; }
  }
}
