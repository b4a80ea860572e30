namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using ENT2=torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using ENT0=torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using ENT5=Telerik.OpenAccess;
  using ENT8=System;
  using ENT9=torneTec.SystemDesk.Entities.EntityFoundation;
  using ENT11=torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using ENT13=torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using ENT14=torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using ENT24=torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using ENT25=Telerik.OpenAccess.SPI;

  /// <summary>
  /// The ForbiddenSignalPath element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IForbiddenSignalPath : ISignalPathConstraint
  {
    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcOperationArguments> Operations { get; }

    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IPhysicalChannel> PhysicalChannelRefs { get; }

    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths.ISwcToSwcSignal> Signals { get; }
  }
}
