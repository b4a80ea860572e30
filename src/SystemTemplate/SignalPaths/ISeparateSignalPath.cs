namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using Telerik.OpenAccess;
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;

  /// <summary>
  /// The SeparateSignalPath element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISeparateSignalPath : ISignalPathConstraint
  {
    ICreateableListDescriptor<ISwcToSwcOperationArguments> Operations { get; }

    ICreateableListDescriptor<ISwcToSwcSignal> Signals { get; }
  }
}
