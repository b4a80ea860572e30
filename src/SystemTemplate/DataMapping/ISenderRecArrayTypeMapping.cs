namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.Collections.Generic;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using global::System.Collections;
  using Telerik.OpenAccess.Metadata;
  using global::System.Xml;

  /// <summary>
  /// The SenderRecArrayTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderRecArrayTypeMapping : ISenderRecCompositeTypeMapping
  {
    ICreateableListDescriptor<ISenderRecArrayElementMapping> ArrayElementMappings { get; }
  }
}
