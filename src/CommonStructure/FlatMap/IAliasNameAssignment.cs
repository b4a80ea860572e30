/*
 * Declares an alias name assignment as descriptors rather than fields: a short label, an optional
 * long name, a reference to an element and one to a flat instance descriptor, and an optional
 * variation point.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;

  /// <summary>
  /// The AliasNameAssignment element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IAliasNameAssignment : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IPrimitiveDescriptor<string> ShortLabel { get; }

    ICreateablePropertyDescriptor<IMultilanguageLongName> Label { get; }

    /// <summary>
    /// IIdentifiableRef declares no members, so any type implementing it can be the target here.
    /// </summary>
    IORPropertyDescriptor<IIdentifiableRef> IdentifiableRef { get; }

    IORPropertyDescriptor<IFlatInstanceDescriptor> FlatInstanceRef { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
