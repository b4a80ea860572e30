namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The PermissibleSignalPath element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IPermissibleSignalPath : ISignalPathConstraint
  {
    ICreateableListDescriptor<ISwcToSwcOperationArguments> Operations { get; }

    IORListDescriptor<IPhysicalChannel> PhysicalChannelRefs { get; }

    ICreateableListDescriptor<ISwcToSwcSignal> Signals { get; }
  }
}
