/*
 * Declares how one record element of a client-server argument maps. It holds references to the
 * application and implementation record elements, a signal reference, and a nested composite
 * mapping for elements that are themselves arrays or records.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The ClientServerRecordElementMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerRecordElementMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// The application-side record element; ImplementationRecordElementRef holds the
    /// implementation-side counterpart.
    /// </summary>
    IORPropertyDescriptor<IApplicationRecordElement> ApplicationRecordElementRef { get; }

    /// <summary>
    /// A descriptor type of its own, distinct from the array element one, though both create the
    /// same two kinds.
    /// </summary>
    ClientServerRecordElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping { get; }

    IORPropertyDescriptor<IImplementationDataTypeElement> ImplementationRecordElementRef { get; }

    IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
