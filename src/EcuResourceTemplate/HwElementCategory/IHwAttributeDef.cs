namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Reflection;
  using global::System.Xml;
  using global::System.ComponentModel;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;
  using PersistentClassesRegistry = Telerik.OpenAccess.RT.PersistentClassesRegistry;
  using Telerik.OpenAccess.Metadata;

  /// <summary>
  /// The HwAttributeDef element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwAttributeDef : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
  {
    ICreateableListDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory.IHwAttributeLiteralDef> HwAttributeLiterals { get; }

    IPrimitiveDescriptor<Nullable<bool>> IsRequired { get; }

    IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Units.IUnit> UnitRef { get; }
  }
}
