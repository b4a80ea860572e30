/*
 * Declares how one array element of a client-server argument maps: an indexed array element, a
 * nested composite type mapping and a system signal reference.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;

  /// <summary>
  /// The ClientServerArrayElementMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerArrayElementMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// Typed by a dedicated descriptor interface whose create methods pick either the array kind or
    /// the record kind of composite mapping.
    /// </summary>
    ClientServerArrayElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IIndexedArrayElement> IndexedArrayElement { get; }

    /// <summary>
    /// The same ISystemSignal reference descriptor that the primitive and record element mappings
    /// in this namespace use.
    /// </summary>
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
