/*
 * Records resource estimations for one ECU instance: an introduction, two resource consumption
 * blocks and references to software-component-to-ECU mappings, under a variation point.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using FoundationCoreBaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement;
  using FoundationCoreIBaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk;

  /// <summary>
  /// The EcuResourceEstimation element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IEcuResourceEstimation : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// A documentation block for text about the estimation, the same kind of introduction that
    /// IMappingConstraint carries.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements.IDocumentationBlock> Introduction { get; }

    /// <summary>
    /// BswResourceEstimation and RteResourceEstimation share the IResourceConsumption type, so only
    /// the property used tells the two apart.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption> BswResourceEstimation { get; }

    /// <summary>
    /// A single reference: one estimation element refers to one IEcuInstance, while ISystemMapping
    /// can hold several estimations in ResourceEstimations.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IEcuInstance> EcuInstanceRef { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IResourceConsumption> RteResourceEstimation { get; }

    /// <summary>
    /// A reference list rather than a creatable one: it points at ISwcToEcuMapping elements, the
    /// kind ISystemMapping keeps in SwMappings.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping.ISwcToEcuMapping> SwCompToEcuMappingRefs { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }
  }
}
