/*
 * Declares how callers reach the parts of an end-to-end protection. These are a creatable profile
 * description, two creatable lists tying it to signal I-PDUs and to variable prototypes, and a
 * variation point. Unlike IEndToEndDescription, it extends IIdentifiable rather than IARObject.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The EndToEndProtection element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IEndToEndProtection : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    /// <summary>
    /// A property descriptor, so it holds a single IEndToEndDescription rather than a list.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IEndToEndDescription> EndToEndProfile { get; }

    /// <summary>
    /// The PDU-side entries come from the SystemTemplate namespace, while the variable-side ones
    /// come from this namespace.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection.IEndToEndProtectionISignalIPdu> EndToEndProtectionISignalIPdus { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEndToEndProtectionVariablePrototype> EndToEndProtectionVariablePrototypes { get; }

    /// <summary>
    /// Typed by IVariationPoint, whose only member of its own is ShortLabel.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }
  }
}
