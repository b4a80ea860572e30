namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ComponentInSystemInstanceRef element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IComponentInSystemInstanceRef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<IRootSwCompositionPrototype> ContextCompositionRef { get; }

    IORListDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> ContextComponentRef { get; }

    IORPropertyDescriptor<SWComponentTemplate.Composition.ISwComponentPrototype> TargetComponentRef { get; }
  }
}
