/*
 * Declares how one record element on the sender-receiver side maps. It holds application and
 * implementation record element references, a system signal reference, and a nested composite
 * mapping for arrays or records inside the record.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{


  /// <summary>
  /// The SenderRecRecordElementMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderRecRecordElementMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationRecordElement> ApplicationRecordElementRef { get; }

    /// <summary>
    /// Typed by the SenderRecRecordElementMappingDescriptors interface rather than the array
    /// element one, though both hold ISenderRecCompositeTypeMapping.
    /// </summary>
    SenderRecRecordElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping { get; }

    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement> ImplementationRecordElementRef { get; }

    /// <summary>
    /// The same ISystemSignal reference as in the other element mappings.
    /// </summary>
    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> SystemSignalRef { get; }
  }
}
