namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Linq;
  using global::System.Linq.Expressions;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess.RT;

  /// <summary>
  /// The ClientServerRecordElementMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerRecordElementMapping : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    IORPropertyDescriptor<IApplicationRecordElement> ApplicationRecordElementRef { get; }

    ClientServerRecordElementMappingDescriptors.IComplexTypeMappingDescriptor ComplexTypeMapping { get; }

    IORPropertyDescriptor<IImplementationDataTypeElement> ImplementationRecordElementRef { get; }

    IORPropertyDescriptor<ISystemSignal> SystemSignalRef { get; }
  }
}
