namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.RT;
  using Telerik.OpenAccess.SPI.dataobjects;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using global::System.Reflection;
  using global::System.ComponentModel;
  using global::System;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ClientServerPrimitiveTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerPrimitiveTypeMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<IArgumentDataPrototype> ArgumentRef { get; }

    IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
