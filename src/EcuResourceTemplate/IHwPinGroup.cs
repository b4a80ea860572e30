/*
 * Describes a named group of pins: its content, a variation point, and the same type, category and
 * attribute value descriptors as IHwElement and IHwPin.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;

  /// <summary>
  /// The HwPinGroup element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwPinGroup : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    /// <summary>
    /// The content is a single created child of type IHwPinGroupContent, which in turn lists pins
    /// and further pin groups, so groups can nest inside groups.
    /// </summary>
    ICreateablePropertyDescriptor<IHwPinGroupContent> HwPinGroupContent { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

    IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> HwTypeRef { get; }

    IORListDescriptor<IHwCategory> HwCategoryRefs { get; }

    ICreateableListDescriptor<IHwAttributeValue> HwAttributeValues { get; }
  }
}
