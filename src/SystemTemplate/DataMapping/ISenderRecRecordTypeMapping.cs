namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using global::System;
  using global::System.ComponentModel;
  using global::System.Xml;

  /// <summary>
  /// The SenderRecRecordTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderRecRecordTypeMapping : ISenderRecCompositeTypeMapping
  {
    ICreateableListDescriptor<ISenderRecRecordElementMapping> RecordElementMappings { get; }
  }
}
