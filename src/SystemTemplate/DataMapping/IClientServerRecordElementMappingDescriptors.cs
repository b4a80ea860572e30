/*
 * Declares the ComplexTypeMapping descriptor of client-server record element mappings. It has the
 * same six methods as its array element counterpart: Set, TrySet and Check, each for an array
 * mapping and for a record mapping.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  namespace ClientServerRecordElementMappingDescriptors
  {
    /// <summary>
    /// The ComplexTypeMapping descriptor of ClientServerRecordElementMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface IComplexTypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IClientServerCompositeTypeMapping>
    {
      /// <summary>
      /// Creating an array mapping here lets a record element contain an array.
      /// </summary>
      IClientServerArrayTypeMapping SetNewClientServerArrayTypeMapping();

      ElementCheckResult TrySetNewClientServerArrayTypeMapping(out IClientServerArrayTypeMapping value);

      ElementCheckResult CheckSetNewClientServerArrayTypeMapping();

      /// <summary>
      /// A record within a record; since the created mapping holds record element mappings again,
      /// the types allow nesting to any depth.
      /// </summary>
      IClientServerRecordTypeMapping SetNewClientServerRecordTypeMapping();

      /// <summary>
      /// Returns the check result and hands the created mapping back through value.
      /// </summary>
      ElementCheckResult TrySetNewClientServerRecordTypeMapping(out IClientServerRecordTypeMapping value);

      ElementCheckResult CheckSetNewClientServerRecordTypeMapping();
    }
  }
}
