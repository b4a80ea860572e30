namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.ComponentModel;
  using global::System.Globalization;
  using global::System.Reflection;
  using global::System.Xml;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.RT;
  using Telerik.OpenAccess.SPI.dataobjects;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

  /// <summary>
  /// The IndexedArrayElement element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IIndexedArrayElement : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<IApplicationArrayElement> ApplicationArrayElementRef { get; }

    IORPropertyDescriptor<IImplementationDataTypeElement> ImplementationArrayElementRef { get; }

    IPrimitiveDescriptor<int?> Index { get; }
  }
}
