namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.RT;
  using Telerik.OpenAccess.SPI.dataobjects;

  /// <summary>
  /// The PortGroupInSystemInstanceRef element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IPortGroupInSystemInstanceRef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef { get; }

    IORListDescriptor<ISwComponentPrototype> ContextComponentRef { get; }

    IORPropertyDescriptor<IPortGroup> TargetRef { get; }
  }
}
