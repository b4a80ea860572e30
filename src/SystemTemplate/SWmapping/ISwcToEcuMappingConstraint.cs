namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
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
