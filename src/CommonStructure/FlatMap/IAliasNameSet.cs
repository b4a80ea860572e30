namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Xml;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using BaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement;
  using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  /// <summary>
  /// The AliasNameSet element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IAliasNameSet : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
  {
    ICreateableListDescriptor<IAliasNameAssignment> AliasNames { get; }
  }
}
