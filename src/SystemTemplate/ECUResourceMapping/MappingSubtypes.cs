namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.HwPortMappingSubtypes
{
  /// <summary>A communication connector that a HW port mapping can refer to.</summary>
  public interface ICommunicationConnectorRef
  {
  }
}

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping.CommunicationControllerMappingSubtypes
{
  /// <summary>A communication controller that a controller mapping can refer to.</summary>
  public interface ICommunicationControllerRef
  {
  }
}
