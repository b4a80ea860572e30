/*
 * Gathers the system's mappings: data mappings, ECU resource mappings, mapping constraints,
 * PncMappings, resource estimations, signal path constraints, and software-to-implementation and
 * software-to-ECU mappings. Three of the lists hold a base type with several kinds, so they use
 * descriptors from SystemMappingDescriptors that add a create method per concrete kind. The rest
 * are plain creatable lists of one type.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping;

  /// <summary>
  /// The SystemMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISystemMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    /// <summary>
    /// Holds IDataMapping entries; new entries of a concrete kind come from the descriptor's AddNew
    /// methods.
    /// </summary>
    SystemMappingDescriptors.IDataMappingsDescriptor DataMappings { get; }

    ICreateableListDescriptor<IECUMapping> EcuResourceMappings { get; }

    SystemMappingDescriptors.IMappingConstraintsDescriptor MappingConstraints { get; }

    ICreateableListDescriptor<IPncMapping> PncMappings { get; }

    ICreateableListDescriptor<IEcuResourceEstimation> ResourceEstimations { get; }

    SystemMappingDescriptors.ISignalPathConstraintsDescriptor SignalPathConstraints { get; }

    ICreateableListDescriptor<ISwcToImplMapping> SwImplMappings { get; }

    ICreateableListDescriptor<ISwcToEcuMapping> SwMappings { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
