namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping
{
  using global::System;
  using global::System.Diagnostics.CodeAnalysis;
  using global::System.Xml;
  using Telerik.OpenAccess;
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

  /// <summary>
  /// The HwPortMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwPortMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<HwPortMappingSubtypes.ICommunicationConnectorRef> CommunicationConnectorRef { get; }

    IORPropertyDescriptor<IHwPinGroup> HwCommunicationPortRef { get; }
  }
}
