namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using global::System.Collections.Generic;
  using global::System.Xml;
  using global::System;
  using global::System.Linq.Expressions;
  using global::System.ComponentModel;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;

  /// <summary>
  /// The ComponentClustering element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IComponentClustering : IMappingConstraint
  {
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IComponentInSystemInstanceRef> ClusteredComponentIrefs { get; }
  }
}
