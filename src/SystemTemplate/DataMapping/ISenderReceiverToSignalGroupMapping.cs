namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.Xml;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;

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
