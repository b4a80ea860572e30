namespace torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate.HwElementCategory
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.EcuResourceTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.RT;
  using Telerik.OpenAccess.SPI.dataobjects;

  /// <summary>
  /// The HwType element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IHwType : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    IORPropertyDescriptor<IHwType> HwTypeRef { get; }

    IORListDescriptor<IHwCategory> HwCategoryRefs { get; }

    ICreateableListDescriptor<IHwAttributeValue> HwAttributeValues { get; }
  }
}
