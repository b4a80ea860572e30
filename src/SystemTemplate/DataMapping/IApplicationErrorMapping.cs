namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;

  /// <summary>
  /// The ApplicationErrorMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IApplicationErrorMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
