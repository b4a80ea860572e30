namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
  using global::System;
  using global::System.Xml;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;

  namespace SenderReceiverToSignalGroupMappingDescriptors
  {
    /// <summary>
    /// The TypeMapping descriptor of SenderReceiverToSignalGroupMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface ITypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ISenderRecCompositeTypeMapping>
    {
      ISenderRecArrayTypeMapping SetNewSenderRecArrayTypeMapping();

      ElementCheckResult TrySetNewSenderRecArrayTypeMapping(out ISenderRecArrayTypeMapping value);

      ElementCheckResult CheckSetNewSenderRecArrayTypeMapping();

      ISenderRecRecordTypeMapping SetNewSenderRecRecordTypeMapping();

      ElementCheckResult TrySetNewSenderRecRecordTypeMapping(out ISenderRecRecordTypeMapping value);

      ElementCheckResult CheckSetNewSenderRecRecordTypeMapping();
    }
  }
}
