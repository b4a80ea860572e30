namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq.Expressions;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using global::System.Collections;
  using global::System.ComponentModel;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ECUResourceMapping;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;

  /// <summary>
  /// The SystemMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISystemMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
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
