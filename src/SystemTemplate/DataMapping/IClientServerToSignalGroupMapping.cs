/*
 * Declares a data mapping that ties a client-server operation, given by instance reference, to
 * request and response signal groups. It also holds mappings for the arguments, the client ID, the
 * sequence counter, the application error and an empty signal, and it inherits Introduction and
 * VariationPoint from IDataMapping.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using Fibex.FibexCore;

  /// <summary>
  /// The ClientServerToSignalGroupMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerToSignalGroupMapping : IDataMapping
  {
    ICreateablePropertyDescriptor<IApplicationErrorMapping> ApplicationError { get; }

    ICreateablePropertyDescriptor<IClientIdMapping> ClientId { get; }

    /// <summary>
    /// Composite arguments go here through a dedicated descriptor, while primitive ones go in
    /// PrimitiveTypeMappings.
    /// </summary>
    ClientServerToSignalGroupMappingDescriptors.ICompositeTypeMappingsDescriptor CompositeTypeMappings { get; }

    ICreateablePropertyDescriptor<IEmptySignalMapping> EmptySignal { get; }

    ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.IOperationInSystemInstanceRef> MappedOperationIref { get; }

    ICreateableListDescriptor<IClientServerPrimitiveTypeMapping> PrimitiveTypeMappings { get; }

    /// <summary>
    /// Request and response each have their own signal group reference.
    /// </summary>
    IORPropertyDescriptor<ISystemSignalGroup> RequestGroupRef { get; }

    IORPropertyDescriptor<ISystemSignalGroup> ResponseGroupRef { get; }

    ICreateablePropertyDescriptor<ISequenceCounterMapping> SequenceCounter { get; }
  }
}
