/*
 * Ties an ECU instance of the system to a hardware element, under a variation point. It also holds
 * two lists of mapping elements: one pairs communication controllers with hardware elements, and
 * one pairs communication connectors with hardware pin groups.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ECUMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IECUMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<ICommunicationControllerMapping> CommControllerMappings { get; }

    /// <summary>
    /// Refers to the system-side ECU, a FIBEX element, whereas EcuRef below refers to a hardware
    /// element.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance> EcuInstanceRef { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.IHwElement> EcuRef { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IHwPortMapping> HwPortMappings { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }
  }
}
