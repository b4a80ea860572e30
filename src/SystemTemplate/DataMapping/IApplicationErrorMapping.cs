namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.ComponentModel;
  using global::System.Linq;
  using global::System.Diagnostics.CodeAnalysis;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;

  /// <summary>
  /// The ApplicationErrorMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IApplicationErrorMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
