namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Xml;
  using Telerik.OpenAccess;

  /// <summary>
  /// The ClientServerArrayTypeMapping element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IClientServerArrayTypeMapping : IClientServerCompositeTypeMapping
  {
    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IClientServerArrayElementMapping> ArrayElementMappings { get; }
  }
}
