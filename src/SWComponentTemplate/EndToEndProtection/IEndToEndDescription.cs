/*
 * Declares the descriptors through which callers read and set an end-to-end description: a
 * category string, a list of data IDs and several optional unsigned numbers.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection
{
  using Entities.EntityFoundation;
  using Entities.EntityFoundation.Core;
  using Entities.EntityFoundation.EntityDescriptors;
  using Entities.EntityFoundation.FoundationAttributes;
  using Entities.EntityFoundation.Xml;

  /// <summary>
  /// The EndToEndDescription element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IEndToEndDescription : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IPrimitiveDescriptor<string> Category { get; }

    /// <summary>
    /// A list descriptor, so it holds any number of uint data IDs, unlike the single-valued
    /// descriptors around it.
    /// </summary>
    IPrimitiveListDescriptor<uint> DataIds { get; }

    /// <summary>
    /// uint? lets each numeric setting be absent as well as zero.
    /// </summary>
    IPrimitiveDescriptor<uint?> DataIdMode { get; }

    IPrimitiveDescriptor<uint?> DataLength { get; }

    IPrimitiveDescriptor<uint?> MaxDeltaCounterInit { get; }

    IPrimitiveDescriptor<uint?> CrcOffset { get; }

    IPrimitiveDescriptor<uint?> CounterOffset { get; }
  }
}
