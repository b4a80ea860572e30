namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Diagnostics.CodeAnalysis;
  using global::System.Reflection;
  using global::System.Xml;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.Metadata;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

  /// <summary>
  /// The CommonSignalPath element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ICommonSignalPath : ISignalPathConstraint
  {
    ICreateableListDescriptor<ISwcToSwcOperationArguments> Operations { get; }

    ICreateableListDescriptor<ISwcToSwcSignal> Signals { get; }
  }
}
