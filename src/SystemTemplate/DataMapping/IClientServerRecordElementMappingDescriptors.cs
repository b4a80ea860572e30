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

  namespace ClientServerRecordElementMappingDescriptors
  {
    /// <summary>
    /// The ComplexTypeMapping descriptor of ClientServerRecordElementMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface IComplexTypeMappingDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<IClientServerCompositeTypeMapping>
    {
      IClientServerArrayTypeMapping SetNewClientServerArrayTypeMapping();

      ElementCheckResult TrySetNewClientServerArrayTypeMapping(out IClientServerArrayTypeMapping value);

      ElementCheckResult CheckSetNewClientServerArrayTypeMapping();

      IClientServerRecordTypeMapping SetNewClientServerRecordTypeMapping();

      ElementCheckResult TrySetNewClientServerRecordTypeMapping(out IClientServerRecordTypeMapping value);

      ElementCheckResult CheckSetNewClientServerRecordTypeMapping();
    }
  }
}
