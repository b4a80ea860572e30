/*
 * Describes a connection among hardware elements: the elements it refers to, the pin group and pin
 * connections it holds, and a variation point, each reached through a descriptor.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The HwElementConnector element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwElementConnector : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IDescribable
  {
    /// <summary>
    /// A list of references, so one connector can name more than one IHwElement.
    /// </summary>
    IORListDescriptor<IHwElement> HwElementRefs { get; }

    ICreateableListDescriptor<IHwPinGroupConnector> HwPinGroupConnections { get; }

    ICreateableListDescriptor<IHwPinConnector> HwPinConnections { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
