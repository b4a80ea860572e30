/*
 * Exposes a flat instance as an identifiable element with a role string, optional data definition
 * properties and variation point, and two instance references of one type.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  /// <summary>
  /// The FlatInstanceDescriptor element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IFlatInstanceDescriptor : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    IPrimitiveDescriptor<string> Role { get; }

    ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

    /// <summary>
    /// The upstream and ECU extract references share IAnyInstanceRef, so code tells them apart by
    /// property, not by type.
    /// </summary>
    ICreateablePropertyDescriptor<IAnyInstanceRef> UpstreamReferenceIref { get; }

    ICreateablePropertyDescriptor<IAnyInstanceRef> EcuExtractReferenceIref { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
