/*
 * Declares the hardware-description part of an AUTOSAR element: one reference to an IHwType, a
 * list of references to IHwCategory elements, and owned IHwAttributeValue entries, the same three
 * descriptors that IHwType itself declares.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{


  /// <summary>
  /// The HwDescriptionEntity element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwDescriptionEntity : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwType> HwTypeRef { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwCategory> HwCategoryRefs { get; }

    /// <summary>
    /// The values are owned by this element, unlike the type and categories above, which are only
    /// referenced.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeValue> HwAttributeValues { get; }
  }
}
