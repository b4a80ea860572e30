/*
 * Points at a variable data prototype inside the system's software and names its context: the root
 * composition, a list of component prototypes and a port. The sender-receiver mappings hold one of
 * these as their DataElementIref.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.OperationInSystemInstanceRefSubtypes;

  /// <summary>
  /// The VariableDataPrototypeInSystemInstanceRef element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IVariableDataPrototypeInSystemInstanceRef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype> ContextComponentRef { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef { get; }

    /// <summary>
    /// Uses IContextPortRef from OperationInSystemInstanceRefSubtypes, the same empty marker as the
    /// operation reference, so both accept any type that implements it.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IContextPortRef> ContextPortRef { get; }

    /// <summary>
    /// The target type is the only part that differs from the operation reference, which targets an
    /// IClientServerOperation.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> TargetDataPrototypeRef { get; }
  }
}
