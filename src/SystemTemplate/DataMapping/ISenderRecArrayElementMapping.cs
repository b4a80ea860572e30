/*
 * Declares the sender-receiver counterpart of the client-server array element mapping, with the
 * same three descriptors.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// The SenderRecArrayElementMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderRecArrayElementMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// Its own descriptor type, whose create methods make only sender-receiver array or record
    /// mappings.
    /// </summary>
    SenderRecArrayElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping { get; }

    ICreateablePropertyDescriptor<IIndexedArrayElement> IndexedArrayElement { get; }

    IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> SystemSignalRef { get; }
  }
}
