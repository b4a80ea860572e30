namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Xml;
  using Telerik.OpenAccess;
  using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
  using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel;
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

  /// <summary>
  /// The HwElement element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwElement : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    ICreateableListDescriptor<IHwElementRefConditional> NestedElements { get; }

    ICreateableListDescriptor<IHwPinGroup> HwPinGroups { get; }

    ICreateableListDescriptor<IHwElementConnector> HwElementConnections { get; }

    IORPropertyDescriptor<IHwType> HwTypeRef { get; }

    IORListDescriptor<IHwCategory> HwCategoryRefs { get; }

    ICreateableListDescriptor<IHwAttributeValue> HwAttributeValues { get; }
  }
}
