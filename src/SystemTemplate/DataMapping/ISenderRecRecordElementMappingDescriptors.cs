/*
 * Declares the ComplexTypeMapping descriptor of sender-receiver record element mappings. It is a
 * property descriptor of ISenderRecCompositeTypeMapping with Set, TrySet and Check for the array
 * kind and for the record kind, matching the array element descriptor method for method.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{


  namespace SenderRecRecordElementMappingDescriptors
  {
    /// <summary>
    /// The ComplexTypeMapping descriptor of SenderRecRecordElementMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface IComplexTypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecCompositeTypeMapping>
    {
      /// <summary>
      /// Creates an array mapping under a record element and returns it typed as the concrete array
      /// interface.
      /// </summary>
      torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecArrayTypeMapping SetNewSenderRecArrayTypeMapping();

      /// <summary>
      /// Returns an ElementCheckResult, with the created array mapping passed back through value.
      /// </summary>
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewSenderRecArrayTypeMapping(out global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecArrayTypeMapping value);

      /// <summary>
      /// Returns only the result, with no mapping handed back.
      /// </summary>
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewSenderRecArrayTypeMapping();

      /// <summary>
      /// A record within a record element, which lets records nest.
      /// </summary>
      torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecRecordTypeMapping SetNewSenderRecRecordTypeMapping();

      /// <summary>
      /// Returns the check result, with the created record mapping passed back through value.
      /// </summary>
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewSenderRecRecordTypeMapping(out global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping.ISenderRecRecordTypeMapping value);

      /// <summary>
      /// Result only, as for the array kind.
      /// </summary>
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewSenderRecRecordTypeMapping();
    }
  }
}
