/*
 * A root composition of a system. It refers to a composition component type, a flat map and
 * calibration value sets, and carries a variation point. The system's instance references use it
 * as their context composition.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The RootSwCompositionPrototype element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IRootSwCompositionPrototype : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    /// <summary>
    /// A list descriptor, so the composition can refer to more than one value set, while the flat
    /// map and the composition type are single references.
    /// </summary>
    IORListDescriptor<ICalibrationParameterValueSet> CalibrationParameterValueSetRefs { get; }

    IORPropertyDescriptor<IFlatMap> FlatMapRef { get; }

    IORPropertyDescriptor<ICompositionSwComponentType> SoftwareCompositionTref { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
