/*
 * Points at a client-server operation in the system's software and names its context: the root
 * composition, a list of component prototypes and a port.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;

  /// <summary>
  /// The OperationInSystemInstanceRef element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IOperationInSystemInstanceRef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef { get; }

    IORListDescriptor<ISwComponentPrototype> ContextComponentRef { get; }

    /// <summary>
    /// Typed by the empty IContextPortRef marker, so any implementing type is accepted;
    /// IVariableDataPrototypeInSystemInstanceRef uses the same marker.
    /// </summary>
    IORPropertyDescriptor<OperationInSystemInstanceRefSubtypes.IContextPortRef> ContextPortRef { get; }

    IORPropertyDescriptor<IClientServerOperation> TargetOperationRef { get; }
  }
}
