/*
 * Declares the base interface of the client-server array and record type mappings, which both
 * inherit its argument reference.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ClientServerCompositeTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerCompositeTypeMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// Refers to an IArgumentDataPrototype from the port interface namespace, typed there as an
    /// argument of a client-server operation.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IArgumentDataPrototype> ArgumentRef { get; }
  }
}
