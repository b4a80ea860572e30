namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Linq.Expressions;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using Telerik.OpenAccess;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// The SenderRecArrayElementMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface ISenderRecArrayElementMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    SenderRecArrayElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping { get; }

    ICreateablePropertyDescriptor<IIndexedArrayElement> IndexedArrayElement { get; }

    IORPropertyDescriptor<global::torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore.ISystemSignal> SystemSignalRef { get; }
  }
}
