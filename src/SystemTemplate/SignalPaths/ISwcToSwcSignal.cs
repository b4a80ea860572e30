namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// The SwcToSwcSignal element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISwcToSwcSignal : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef> DataElementIrefs { get; }
  }
}
