namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;

  /// <summary>
  /// The SwcToSwcOperationArguments element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISwcToSwcOperationArguments : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IPrimitiveDescriptor<SwcToSwcOperationArgumentsDirectionEnum> Direction { get; }

    ICreateableListDescriptor<IOperationInSystemInstanceRef> OperationIrefs { get; }
  }
}
