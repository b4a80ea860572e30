namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The SenderRecArrayTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderRecArrayTypeMapping : ISenderRecCompositeTypeMapping
  {
    ICreateableListDescriptor<ISenderRecArrayElementMapping> ArrayElementMappings { get; }
  }
}
