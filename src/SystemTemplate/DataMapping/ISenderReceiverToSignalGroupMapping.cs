namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The SenderReceiverToSignalGroupMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderReceiverToSignalGroupMapping : IDataMapping
  {
    ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> DataElementIref { get; }

    IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignalGroup> SignalGroupRef { get; }

    SenderReceiverToSignalGroupMappingDescriptors.ITypeMappingDescriptor TypeMapping { get; }
  }
}
