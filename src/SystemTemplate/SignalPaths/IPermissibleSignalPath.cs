namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Linq;
  using global::System.Text;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;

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
