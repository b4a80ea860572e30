namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The SenderReceiverToSignalMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderReceiverToSignalMapping : IDataMapping
  {
    ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> DataElementIref { get; }

    IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
