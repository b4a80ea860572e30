namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ClientServerArrayTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerArrayTypeMapping : IClientServerCompositeTypeMapping
  {
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IClientServerArrayElementMapping> ArrayElementMappings { get; }
  }
}
