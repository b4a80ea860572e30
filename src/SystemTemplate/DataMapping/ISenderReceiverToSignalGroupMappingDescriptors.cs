/*
 * Gives the TypeMapping property of ISenderReceiverToSignalGroupMapping a typed way to fill it.
 * The property holds one ISenderRecCompositeTypeMapping, and the descriptor adds a trio of methods
 * for each of the two kinds it can create: array and record.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  namespace SenderReceiverToSignalGroupMappingDescriptors
  {
    /// <summary>
    /// The TypeMapping descriptor of SenderReceiverToSignalGroupMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface ITypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ISenderRecCompositeTypeMapping>
    {
      /// <summary>
      /// Returns the new array mapping typed as its own kind, while reading the property yields
      /// only the composite base type.
      /// </summary>
      ISenderRecArrayTypeMapping SetNewSenderRecArrayTypeMapping();

      ElementCheckResult TrySetNewSenderRecArrayTypeMapping(out ISenderRecArrayTypeMapping value);

      ElementCheckResult CheckSetNewSenderRecArrayTypeMapping();

      ISenderRecRecordTypeMapping SetNewSenderRecRecordTypeMapping();

      ElementCheckResult TrySetNewSenderRecRecordTypeMapping(out ISenderRecRecordTypeMapping value);

      ElementCheckResult CheckSetNewSenderRecRecordTypeMapping();
    }
  }
}
