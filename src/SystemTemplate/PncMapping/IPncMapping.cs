/*
 * Maps one PncIdentifier to its I-signal I-PDU groups, its port group instance references and its
 * wakeup frame triggerings, under a variation point.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.PncMapping
{
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The PncMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IPncMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORListDescriptor<IISignalIPduGroup> PncGroupRefs { get; }

    /// <summary>
    /// uint?, so null leaves the identifier unset, and zero is a valid value distinct from null.
    /// </summary>
    IPrimitiveDescriptor<uint?> PncIdentifier { get; }

    /// <summary>
    /// A creatable list of IPortGroupInSystemInstanceRef, while the group and frame lists are
    /// reference lists.
    /// </summary>
    ICreateableListDescriptor<IPortGroupInSystemInstanceRef> VfcIrefs { get; }

    IORListDescriptor<IFrameTriggering> WakeupFrameRefs { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
