namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;

  /// <summary>
  /// The ComponentClustering element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IComponentClustering : IMappingConstraint
  {
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IComponentInSystemInstanceRef> ClusteredComponentIrefs { get; }
  }
}
