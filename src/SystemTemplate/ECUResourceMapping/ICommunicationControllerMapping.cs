/*
 * Pairs a communication controller with a hardware element, and holds both sides as references
 * through OR property descriptors.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// The CommunicationControllerMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ICommunicationControllerMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// Typed by an empty marker interface, so any type that implements ICommunicationControllerRef
    /// can be the target.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor <CommunicationControllerMappingSubtypes.ICommunicationControllerRef> CommunicationControllerRef { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor <AUTOSAR403.EcuResourceTemplate.IHwElement> HwCommunicationControllerRef { get; }
  }
}
