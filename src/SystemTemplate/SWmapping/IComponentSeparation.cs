namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;
  using global::System.Diagnostics.CodeAnalysis;
  using global::System.ComponentModel;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

  /// <summary>
  /// The ComponentSeparation element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IComponentSeparation : IMappingConstraint
  {
    ICreateableListDescriptor<IComponentInSystemInstanceRef> SeparatedComponentIrefs { get; }
  }
}
