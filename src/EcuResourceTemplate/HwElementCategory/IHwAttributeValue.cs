/*
 * Declares an attribute value held by an AUTOSAR object: it points to the IHwAttributeDef it
 * belongs to and exposes its other parts, among them an annotation and a variation point, through
 * descriptors that callers read and edit.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using dSPABase=torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;

  /// <summary>
  /// The HwAttributeValue element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwAttributeValue : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation.IAnnotation> Annotation { get; }

    /// <summary>
    /// A reference rather than an owned child, so the definition lives elsewhere, for example in an
    /// IHwCategory's HwAttributeDefs list.
    /// </summary>
    IORPropertyDescriptor<IHwAttributeDef> HwAttributeDefRef { get; }

    ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> V { get; }

    IPrimitiveDescriptor<string> Vt { get; }

    ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }
  }
}
