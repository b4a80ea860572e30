/*
 * Gives three list properties of ISystemMapping a typed way to add entries. Each list holds a base
 * type, and for each kind it can create, the descriptor offers a trio of methods. AddNew returns
 * the new element typed as its kind. TryAddNew returns an ElementCheckResult and hands the element
 * out through value. CheckAddNew returns only the ElementCheckResult. Data mappings come in three
 * kinds, mapping constraints in three and signal path constraints in four.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping;
  using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

  namespace SystemMappingDescriptors
  {
    /// <summary>
    /// The DataMappings descriptor of SystemMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface IDataMappingsDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IDataMapping>
    {
      /// <summary>
      /// ISenderReceiverToSignalGroupMapping and ISenderReceiverToSignalMapping both extend
      /// IDataMapping, which is what lets them share this list.
      /// </summary>
      IClientServerToSignalGroupMapping AddNewClientServerToSignalGroupMapping();

      /// <summary>
      /// Returns the check result along with the element, so a caller gets both from one call.
      /// </summary>
      ElementCheckResult TryAddNewClientServerToSignalGroupMapping(out IClientServerToSignalGroupMapping value);

      /// <summary>
      /// Gives the result without an element; the same trio shape recurs for every kind below.
      /// </summary>
      ElementCheckResult CheckAddNewClientServerToSignalGroupMapping();

      ISenderReceiverToSignalGroupMapping AddNewSenderReceiverToSignalGroupMapping();

      ElementCheckResult TryAddNewSenderReceiverToSignalGroupMapping(out ISenderReceiverToSignalGroupMapping value);

      ElementCheckResult CheckAddNewSenderReceiverToSignalGroupMapping();

      ISenderReceiverToSignalMapping AddNewSenderReceiverToSignalMapping();

      ElementCheckResult TryAddNewSenderReceiverToSignalMapping(out ISenderReceiverToSignalMapping value);

      ElementCheckResult CheckAddNewSenderReceiverToSignalMapping();
    }

    /// <summary>
    /// The MappingConstraints descriptor of SystemMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface IMappingConstraintsDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IMappingConstraint>
    {
      /// <summary>
      /// IComponentClustering and IComponentSeparation both extend IMappingConstraint, so both land
      /// in this list; each holds a list of component instance references.
      /// </summary>
      IComponentClustering AddNewComponentClustering();

      ElementCheckResult TryAddNewComponentClustering(out IComponentClustering value);

      ElementCheckResult CheckAddNewComponentClustering();

      IComponentSeparation AddNewComponentSeparation();

      ElementCheckResult TryAddNewComponentSeparation(out IComponentSeparation value);

      ElementCheckResult CheckAddNewComponentSeparation();

      ISwcToEcuMappingConstraint AddNewSwcToEcuMappingConstraint();

      ElementCheckResult TryAddNewSwcToEcuMappingConstraint(out ISwcToEcuMappingConstraint value);

      ElementCheckResult CheckAddNewSwcToEcuMappingConstraint();
    }

    /// <summary>
    /// The SignalPathConstraints descriptor of SystemMapping elements, with a creating method for each kind it holds.
    /// </summary>
    public interface ISignalPathConstraintsDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<ISignalPathConstraint>
    {
      /// <summary>
      /// Four signal path kinds share this list, each with its own trio.
      /// </summary>
      ICommonSignalPath AddNewCommonSignalPath();

      ElementCheckResult TryAddNewCommonSignalPath(out ICommonSignalPath value);

      ElementCheckResult CheckAddNewCommonSignalPath();

      IForbiddenSignalPath AddNewForbiddenSignalPath();

      ElementCheckResult TryAddNewForbiddenSignalPath(out IForbiddenSignalPath value);

      ElementCheckResult CheckAddNewForbiddenSignalPath();

      IPermissibleSignalPath AddNewPermissibleSignalPath();

      ElementCheckResult TryAddNewPermissibleSignalPath(out IPermissibleSignalPath value);

      ElementCheckResult CheckAddNewPermissibleSignalPath();

      ISeparateSignalPath AddNewSeparateSignalPath();

      ElementCheckResult TryAddNewSeparateSignalPath(out ISeparateSignalPath value);

      ElementCheckResult CheckAddNewSeparateSignalPath();
    }
  }
}
