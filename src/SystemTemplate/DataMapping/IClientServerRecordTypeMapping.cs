namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ClientServerRecordTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerRecordTypeMapping : IClientServerCompositeTypeMapping
  {
    ICreateableListDescriptor<IClientServerRecordElementMapping> RecordElementMappings { get; }
  }
}
