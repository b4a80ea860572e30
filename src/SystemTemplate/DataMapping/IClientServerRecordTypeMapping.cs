namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Xml;
  using Telerik.OpenAccess;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// The ClientServerRecordTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerRecordTypeMapping : IClientServerCompositeTypeMapping
  {
    ICreateableListDescriptor<IClientServerRecordElementMapping> RecordElementMappings { get; }
  }
}
