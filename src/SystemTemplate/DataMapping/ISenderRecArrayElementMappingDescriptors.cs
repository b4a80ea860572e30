/*
 * Declares the ComplexTypeMapping descriptor of sender-receiver array element mappings. It is a
 * property descriptor of ISenderRecCompositeTypeMapping with a Set, a TrySet and a Check method
 * for each of the array and record kinds.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  namespace SenderRecArrayElementMappingDescriptors
  {
    /// <summary>
    /// The ComplexTypeMapping descriptor of SenderRecArrayElementMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface IComplexTypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ISenderRecCompositeTypeMapping>
    {
      /// <summary>
      /// Returns the created mapping typed as ISenderRecArrayTypeMapping.
      /// </summary>
      ISenderRecArrayTypeMapping SetNewSenderRecArrayTypeMapping();

      ElementCheckResult TrySetNewSenderRecArrayTypeMapping(out ISenderRecArrayTypeMapping value);

      ElementCheckResult CheckSetNewSenderRecArrayTypeMapping();

      ISenderRecRecordTypeMapping SetNewSenderRecRecordTypeMapping();

      /// <summary>
      /// Returns an ElementCheckResult, with the new record mapping passed back through value.
      /// </summary>
      ElementCheckResult TrySetNewSenderRecRecordTypeMapping(out ISenderRecRecordTypeMapping value);

      /// <summary>
      /// Returns only the check result.
      /// </summary>
      ElementCheckResult CheckSetNewSenderRecRecordTypeMapping();
    }
  }
}
