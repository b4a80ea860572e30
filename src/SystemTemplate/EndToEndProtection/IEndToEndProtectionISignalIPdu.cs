/*
 * Names an I-signal group and an I-signal I-PDU, both FIBEX elements held as references, together
 * with an optional data offset and a variation point.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.EndToEndProtection
{
  using global::System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;

  /// <summary>
  /// The EndToEndProtectionISignalIPdu element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IEndToEndProtectionISignalIPdu : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    /// <summary>
    /// Nullable int, so null means no offset is set and a reader has to test HasValue before using
    /// it. Zero is a real offset, distinct from null.
    /// </summary>
    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::System.Nullable<int>> DataOffset { get; }

    /// <summary>
    /// The group and the PDU are separate references that are set independently; nothing in this
    /// interface makes one depend on the other.
    /// </summary>
    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalGroup> ISignalGroupRef { get; }

    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.IISignalIPdu> ISignalIPduRef { get; }

    global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }
  }
}
