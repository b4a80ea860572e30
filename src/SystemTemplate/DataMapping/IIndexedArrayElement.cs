/*
 * Declares one array element chosen by index, with references to its application-side and
 * implementation-side element.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The IndexedArrayElement element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IIndexedArrayElement : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<IApplicationArrayElement> ApplicationArrayElementRef { get; }

    IORPropertyDescriptor<IImplementationDataTypeElement> ImplementationArrayElementRef { get; }

    /// <summary>
    /// int? lets the index be left unset; this type itself sets no range on it.
    /// </summary>
    IPrimitiveDescriptor<int?> Index { get; }
  }
}
