namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The SwcToSwcOperationArguments element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISwcToSwcOperationArguments : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IPrimitiveDescriptor<SwcToSwcOperationArgumentsDirectionEnum> Direction { get; }

    ICreateableListDescriptor<IOperationInSystemInstanceRef> OperationIrefs { get; }
  }
}
