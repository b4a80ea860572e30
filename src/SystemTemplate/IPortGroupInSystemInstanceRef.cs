/*
 * Points at a port group and gives its context as the root composition plus a list of component
 * prototypes. Unlike the operation and data prototype references, it has no context port.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;

  /// <summary>
  /// The PortGroupInSystemInstanceRef element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IPortGroupInSystemInstanceRef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef { get; }

    IORListDescriptor<ISwComponentPrototype> ContextComponentRef { get; }

    /// <summary>
    /// The target is an IPortGroup from the component template; IPncMapping lists these references
    /// in VfcIrefs.
    /// </summary>
    IORPropertyDescriptor<IPortGroup> TargetRef { get; }
  }
}
