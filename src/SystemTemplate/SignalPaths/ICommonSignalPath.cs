namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The CommonSignalPath element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ICommonSignalPath : ISignalPathConstraint
  {
    ICreateableListDescriptor<ISwcToSwcOperationArguments> Operations { get; }

    ICreateableListDescriptor<ISwcToSwcSignal> Signals { get; }
  }
}
