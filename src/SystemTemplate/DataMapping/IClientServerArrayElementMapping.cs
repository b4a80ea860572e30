namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using global::System.Xml;
  using global::System.IO;

  /// <summary>
  /// The ClientServerArrayElementMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerArrayElementMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    ClientServerArrayElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IIndexedArrayElement> IndexedArrayElement { get; }

    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
