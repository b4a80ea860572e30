/*
 * An AR element describing a system. It lists FIBEX element references, mappings, root
 * compositions and documentation chapters, and keeps two version strings and two nullable
 * PncVector numbers. It also offers two operations for building a system extract.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Chapters;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

  /// <summary>
  /// The System element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISystem : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    ICreateableListDescriptor<IChapter> SystemDocumentations { get; }

    IPrimitiveDescriptor<string> EcuExtractVersion { get; }

    ICreateableListDescriptor<IFibexElementRefConditional> FibexElements { get; }

    ICreateableListDescriptor<ISystemMapping> Mappings { get; }

    /// <summary>
    /// Both PncVector values are uint?, so null stands for unset, and zero is a real value distinct
    /// from it.
    /// </summary>
    IPrimitiveDescriptor<uint?> PncVectorLength { get; }

    IPrimitiveDescriptor<uint?> PncVectorOffset { get; }

    ICreateableListDescriptor<IRootSwCompositionPrototype> RootSoftwareCompositions { get; }

    IPrimitiveDescriptor<string> SystemVersion { get; }

    /// <summary>
    /// copyPartner is passed by ref, so the method may replace the caller's clone protocol with
    /// another one.
    /// </summary>
    ISystem DeepCopyForSystemExtract(ref ICloneProtocol copyPartner);

    IPortInterfaceMappingSet CreatePortInterfaceMappingSetForSystemExtract();
  }
}
