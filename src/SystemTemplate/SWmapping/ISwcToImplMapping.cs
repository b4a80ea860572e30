namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation;

  /// <summary>
  /// The SwcToImplMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISwcToImplMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    /// <summary>
    /// A single reference to an implementation owned elsewhere. It applies to every component
    /// listed in ComponentIrefs.
    /// </summary>
    IORPropertyDescriptor<ISwcImplementation> ComponentImplementationRef { get; }

    /// <summary>
    /// The components this implementation is mapped to, owned by this element.
    /// </summary>
    ICreateableListDescriptor<IComponentInSystemInstanceRef> ComponentIrefs { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
