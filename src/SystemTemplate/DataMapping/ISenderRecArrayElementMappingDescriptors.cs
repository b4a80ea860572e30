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

  namespace SenderRecArrayElementMappingDescriptors
  {
    /// <summary>
    /// The ComplexTypeMapping descriptor of SenderRecArrayElementMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface IComplexTypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ISenderRecCompositeTypeMapping>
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
