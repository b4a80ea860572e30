namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Xml;
  using global::System.ComponentModel;
  using global::System.ComponentModel.Design;
  using EL = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using Telerik.OpenAccess;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using global::System.Reflection;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using global::System.Xml.Schema;

  /// <summary>
  /// The FlatMap element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IFlatMap : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    ICreateableListDescriptor<IFlatInstanceDescriptor> Instances { get; }
  }
}
