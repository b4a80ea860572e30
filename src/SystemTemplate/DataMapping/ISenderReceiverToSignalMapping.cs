namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

  /// <summary>
  /// The SenderReceiverToSignalMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderReceiverToSignalMapping : IDataMapping
  {
    ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> DataElementIref { get; }

    IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
