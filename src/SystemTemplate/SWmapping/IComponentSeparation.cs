namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ComponentSeparation element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IComponentSeparation : IMappingConstraint
  {
    ICreateableListDescriptor<IComponentInSystemInstanceRef> SeparatedComponentIrefs { get; }
  }
}
