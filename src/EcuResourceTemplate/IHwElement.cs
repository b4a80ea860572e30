/*
 * Exposes a hardware element to callers as descriptors, one per part, instead of plain values:
 * nested elements, pin groups, connections, type, categories and attribute values each have their
 * own descriptor.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The HwElement element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwElement : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    /// <summary>
    /// Nested elements are held as IHwElementRefConditional entries, each pairing one IHwElement
    /// reference with its own variation point.
    /// </summary>
    ICreateableListDescriptor<IHwElementRefConditional> NestedElements { get; }

    ICreateableListDescriptor<IHwPinGroup> HwPinGroups { get; }

    ICreateableListDescriptor<IHwElementConnector> HwElementConnections { get; }

    IORPropertyDescriptor<IHwType> HwTypeRef { get; }

    IORListDescriptor<IHwCategory> HwCategoryRefs { get; }

    ICreateableListDescriptor<IHwAttributeValue> HwAttributeValues { get; }
  }
}
