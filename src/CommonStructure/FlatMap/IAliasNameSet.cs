namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using BaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// The AliasNameSet element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IAliasNameSet : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    ICreateableListDescriptor<IAliasNameAssignment> AliasNames { get; }
  }
}
