/*
 * Ties a list of component instance references to an ECU instance, an ECU partition and two
 * hardware element references, under a variation point. IEcuResourceEstimation refers to these
 * mappings.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The SwcToEcuMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISwcToEcuMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    ICreateableListDescriptor<IComponentInSystemInstanceRef> ComponentIrefs { get; }

    /// <summary>
    /// ControlledHwElementRef and ProcessingUnitRef both target IHwElement, so the type alone does
    /// not keep the two apart.
    /// </summary>
    IORPropertyDescriptor<IHwElement> ControlledHwElementRef { get; }

    IORPropertyDescriptor<IEcuInstance> EcuInstanceRef { get; }

    IORPropertyDescriptor<IEcuPartition> PartitionRef { get; }

    IORPropertyDescriptor<IHwElement> ProcessingUnitRef { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
