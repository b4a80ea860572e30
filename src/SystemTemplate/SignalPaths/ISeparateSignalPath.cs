namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;

  /// <summary>
  /// The SeparateSignalPath element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISeparateSignalPath : ISignalPathConstraint
  {
    ICreateableListDescriptor<ISwcToSwcOperationArguments> Operations { get; }

    ICreateableListDescriptor<ISwcToSwcSignal> Signals { get; }
  }
}
