namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Xml;
  using global::System.Xml.Serialization;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;
  using EntityDescriptors = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The SwcToEcuMappingConstraint element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISwcToEcuMappingConstraint : IMappingConstraint
  {
    ICreateablePropertyDescriptor<IComponentInSystemInstanceRef> ComponentIref { get; }

    IORListDescriptor<IEcuInstance> EcuInstanceRefs { get; }

    IPrimitiveDescriptor<SwcToEcuMappingConstraintTypeEnum> SwcToEcuMappingConstraintType { get; }
  }
}
