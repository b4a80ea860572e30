/*
 * Wraps a single reference to a hardware element together with a variation point, so that
 * IHwElement.NestedElements can hold references that each carry their own variant condition.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using IVariationPoint = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint;

  /// <summary>
  /// The HwElementRefConditional element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwElementRefConditional : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// Holds one IHwElement reference, not a list; a list of nested elements is built from several
    /// of these wrappers.
    /// </summary>
    IORPropertyDescriptor<IHwElement> HwElementRef { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
