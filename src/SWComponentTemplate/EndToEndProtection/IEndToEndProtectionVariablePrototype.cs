/*
 * Declares the descriptors of one protected variable prototype: one sender instance reference, a
 * list of receiver instance references, a short label and a variation point.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The EndToEndProtectionVariablePrototype element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IEndToEndProtectionVariablePrototype : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// A list, while the sender is a single property, so one sender can pair with several
    /// receivers.
    /// </summary>
    ICreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef> ReceiverIrefs { get; }

    ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> SenderIref { get; }

    /// <summary>
    /// A plain string descriptor of this prototype, separate from the ShortLabel inside the
    /// VariationPoint property below.
    /// </summary>
    IPrimitiveDescriptor<string> ShortLabel { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
