/*
 * Declares an identifiable hardware attribute definition that callers read and edit through
 * descriptor objects: an owned list of literal definitions, a required flag and a reference to a
 * unit.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  using global::System;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using PersistentClassesRegistry = Telerik.OpenAccess.RT.PersistentClassesRegistry;

  /// <summary>
  /// The HwAttributeDef element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwAttributeDef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeLiteralDef> HwAttributeLiterals { get; }

    /// <summary>
    /// Nullable, so an unset flag stays distinct from an explicit false.
    /// </summary>
    IPrimitiveDescriptor<Nullable<bool>> IsRequired { get; }

    /// <summary>
    /// Points to a unit held elsewhere rather than owning it.
    /// </summary>
    IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Units.IUnit> UnitRef { get; }
  }
}
