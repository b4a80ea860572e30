namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.EndToEndProtection
{
  using global::System;
  using global::System.Collections.Generic;
  using Telerik.OpenAccess;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using global::System.Xml;

  /// <summary>
  /// The EndToEndProtectionVariablePrototype element as callers walk and edit it: its descriptors and methods.
  /// </summary>
  public interface IEndToEndProtectionVariablePrototype : global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
  {
    ICreateableListDescriptor<IVariableDataPrototypeInSystemInstanceRef> ReceiverIrefs { get; }

    ICreateablePropertyDescriptor<IVariableDataPrototypeInSystemInstanceRef> SenderIref { get; }

    IPrimitiveDescriptor<string> ShortLabel { get; }

    ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
  }
}
