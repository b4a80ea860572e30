/*
 * Declares a mapping of a client-server argument straight to one system signal. Unlike the
 * composite mappings, it has no nested element mappings.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ClientServerPrimitiveTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerPrimitiveTypeMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// The same argument reference as in IClientServerCompositeTypeMapping, though this interface
    /// does not inherit from it.
    /// </summary>
    IORPropertyDescriptor<IArgumentDataPrototype> ArgumentRef { get; }

    /// <summary>
    /// A single signal per mapped argument.
    /// </summary>
    IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
