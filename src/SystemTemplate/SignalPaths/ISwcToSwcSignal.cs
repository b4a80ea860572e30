namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths
{
  using global::System;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using global::System.Collections.Generic;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using Telerik.OpenAccess;

  /// <summary>
  /// The SwcToSwcSignal element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISwcToSwcSignal : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef> DataElementIrefs { get; }
  }
}
