/*
 * Describes one hardware pin: an identifiable element with a pin number, a variation point, a type
 * reference, category references and attribute values. The type, category and attribute value
 * descriptors mirror the same-named descriptors of IHwElement and IHwPinGroup, with the same
 * element types.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
  using global::System;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;

  /// <summary>
  /// The HwPin element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwPin : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    /// <summary>
    /// The number is a nullable int, so a pin may have no number at all; callers must handle null
    /// as well as zero.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<int>> PinNumber { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> HwTypeRef { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory> HwCategoryRefs { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue> HwAttributeValues { get; }
  }
}
