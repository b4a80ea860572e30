/*
 * Declares the three custom list descriptors that SystemMapping uses for lists holding several
 * concrete element kinds: data mappings with three kinds, mapping constraints with three kinds,
 * and signal path constraints with four kinds. Each descriptor takes a checks object when it is
 * built and copies that object's compiled add checks into readonly fields. For each kind it offers
 * an AddNew method that passes the check result to BaseElement.EvaluateResultForException, a
 * TryAddNew method that returns the result, and a CheckAddNew method that only evaluates the
 * check. CreateableTypes pairs every kind with its add and check methods, so callers can enumerate
 * what can be created.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SignalPaths;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate
{
	public partial class SystemMapping
	{
		/// <summary>
		/// Data mapping list descriptor. The checks are read once, in the constructor, so every
		/// custom check has to be added to the checks object before it is passed in.
		/// </summary>
		internal class DataMappingsDescriptor : ListDescriptor<IDataMapping, DataMapping.DataMapping>, SystemMappingDescriptors.IDataMappingsDescriptor
		{
			/// <summary>
			/// One compiled add check per data mapping kind. Each is readonly and fixed at
			/// construction.
			/// </summary>
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewClientServerToSignalGroupMapping;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewSenderReceiverToSignalGroupMapping;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewSenderReceiverToSignalMapping;

			/// <summary>
			/// Passes the general list settings to ListDescriptor, including a null argument and
			/// the byte occurrence bounds (0 and 255 from SystemMapping), and then keeps the
			/// compiled checks.
			/// </summary>
			public DataMappingsDescriptor(
				string propertyName,
				BaseElement owner,
				Func<BaseElement, IList<DataMapping.DataMapping>> getList,
				DataMappingsDescriptor.DataMappingsChecks checks,
				bool IsVisible,
				byte minOccurence,
				byte maxOccurence)
				: base(
				propertyName,
				owner,
				getList,
				checks,
				IsVisible,
				null,
				minOccurence,
				maxOccurence)
			{
				// Each Check property compiles the stored expression when read. Keeping the result
				// here means that AddCheck calls made on the checks object afterwards do not reach
				// this descriptor.
				checkAddNewClientServerToSignalGroupMapping = checks.CheckAddNewClientServerToSignalGroupMapping;
				checkAddNewSenderReceiverToSignalGroupMapping = checks.CheckAddNewSenderReceiverToSignalGroupMapping;
				checkAddNewSenderReceiverToSignalMapping = checks.CheckAddNewSenderReceiverToSignalMapping;
			}

			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					// One entry per kind, yielded in this order. Each entry pairs the kind's
					// interface type with its add and check methods.
					yield return new CreationDelegate(typeof(IClientServerToSignalGroupMapping), AddNewClientServerToSignalGroupMapping, CheckAddNewClientServerToSignalGroupMapping);
					yield return new CreationDelegate(typeof(ISenderReceiverToSignalGroupMapping), AddNewSenderReceiverToSignalGroupMapping, CheckAddNewSenderReceiverToSignalGroupMapping);
					yield return new CreationDelegate(typeof(ISenderReceiverToSignalMapping), AddNewSenderReceiverToSignalMapping, CheckAddNewSenderReceiverToSignalMapping);
				}
			}


			/// <summary>
			/// Throwing form of the add: the check result from
			/// TryAddNewClientServerToSignalGroupMapping goes to
			/// BaseElement.EvaluateResultForException, and the out value is then returned.
			/// </summary>
			public IClientServerToSignalGroupMapping AddNewClientServerToSignalGroupMapping()
			{
                IClientServerToSignalGroupMapping value;
                BaseElement.EvaluateResultForException(TryAddNewClientServerToSignalGroupMapping(out value));
                return value;
			}

			public ElementCheckResult TryAddNewClientServerToSignalGroupMapping(out IClientServerToSignalGroupMapping value)
			{
				// TryAddNewGeneric receives a factory that builds the element with the
				// descriptor's owner cast to SystemMapping, together with the compiled check for
				// this kind. The returned result tells whether the add was allowed.
				return TryAddNewGeneric<ClientServerToSignalGroupMapping, IClientServerToSignalGroupMapping>(
					(owner) => new ClientServerToSignalGroupMapping((SystemMapping)owner), 
					checkAddNewClientServerToSignalGroupMapping,
					out value);
			}

			public ElementCheckResult CheckAddNewClientServerToSignalGroupMapping()
			{
				// Evaluates only this kind's add check, without creating an element.
				return CheckAddNewGeneric(checkAddNewClientServerToSignalGroupMapping);
			}

			/// <summary>
			/// Same three-step pattern (throwing add, trying add, check only) for
			/// sender/receiver-to-signal-group mappings.
			/// </summary>
			public ISenderReceiverToSignalGroupMapping AddNewSenderReceiverToSignalGroupMapping()
			{
                ISenderReceiverToSignalGroupMapping value;
                BaseElement.EvaluateResultForException(TryAddNewSenderReceiverToSignalGroupMapping(out value));
                return value;
			}

			public ElementCheckResult TryAddNewSenderReceiverToSignalGroupMapping(out ISenderReceiverToSignalGroupMapping value)
			{
				return TryAddNewGeneric<SenderReceiverToSignalGroupMapping, ISenderReceiverToSignalGroupMapping>(
					(owner) => new SenderReceiverToSignalGroupMapping((SystemMapping)owner), 
					checkAddNewSenderReceiverToSignalGroupMapping,
					out value);
			}

			public ElementCheckResult CheckAddNewSenderReceiverToSignalGroupMapping()
			{
				return CheckAddNewGeneric(checkAddNewSenderReceiverToSignalGroupMapping);
			}

			/// <summary>
			/// Same pattern again for sender/receiver-to-signal mappings, the third data mapping
			/// kind.
			/// </summary>
			public ISenderReceiverToSignalMapping AddNewSenderReceiverToSignalMapping()
			{
                ISenderReceiverToSignalMapping value;
                BaseElement.EvaluateResultForException(TryAddNewSenderReceiverToSignalMapping(out value));
                return value;
			}

			public ElementCheckResult TryAddNewSenderReceiverToSignalMapping(out ISenderReceiverToSignalMapping value)
			{
				return TryAddNewGeneric<SenderReceiverToSignalMapping, ISenderReceiverToSignalMapping>(
					(owner) => new SenderReceiverToSignalMapping((SystemMapping)owner), 
					checkAddNewSenderReceiverToSignalMapping,
					out value);
			}

			public ElementCheckResult CheckAddNewSenderReceiverToSignalMapping()
			{
				return CheckAddNewGeneric(checkAddNewSenderReceiverToSignalMapping);
			}

			/// <summary>
			/// Collects custom add checks per data mapping kind as expression trees. Each AddCheck
			/// method combines the new check with the expression already stored, and the matching
			/// property compiles the combined expression.
			/// </summary>
			internal class DataMappingsChecks : ListDescriptor<IDataMapping, DataMapping.DataMapping>.Checks
			{
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewClientServerToSignalGroupMapping;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSenderReceiverToSignalGroupMapping;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSenderReceiverToSignalMapping;

				internal void AddCheckAddNewClientServerToSignalGroupMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// The stored expression is still unset before the first call, and
					// ExpressionHelper.CombineWithoutParam receives it as is.
					checkAddNewClientServerToSignalGroupMapping = ExpressionHelper.CombineWithoutParam(checkAddNewClientServerToSignalGroupMapping, customCheckAddNew);
				}
				/// <summary>
				/// Compiles a new delegate on every read, which is why the descriptor reads it only
				/// once.
				/// </summary>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewClientServerToSignalGroupMapping { get { return ExpressionHelper.CompileExpression(checkAddNewClientServerToSignalGroupMapping); } }
				internal void AddCheckAddNewSenderReceiverToSignalGroupMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewSenderReceiverToSignalGroupMapping = ExpressionHelper.CombineWithoutParam(checkAddNewSenderReceiverToSignalGroupMapping, customCheckAddNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckAddNewSenderReceiverToSignalGroupMapping { get { return ExpressionHelper.CompileExpression(checkAddNewSenderReceiverToSignalGroupMapping); } }
				internal void AddCheckAddNewSenderReceiverToSignalMapping(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewSenderReceiverToSignalMapping = ExpressionHelper.CombineWithoutParam(checkAddNewSenderReceiverToSignalMapping, customCheckAddNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckAddNewSenderReceiverToSignalMapping { get { return ExpressionHelper.CompileExpression(checkAddNewSenderReceiverToSignalMapping); } }
			}

		}
		/// <summary>
		/// Mapping constraint list descriptor, built the same way as the data mapping one but for
		/// clustering, separation and SwcToEcuMappingConstraint elements.
		/// </summary>
		internal class MappingConstraintsDescriptor : ListDescriptor<IMappingConstraint, MappingConstraint>, SystemMappingDescriptors.IMappingConstraintsDescriptor
		{
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewComponentClustering;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewComponentSeparation;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewSwcToEcuMappingConstraint;

			public MappingConstraintsDescriptor(
				string propertyName,
				BaseElement owner,
				Func<BaseElement, IList<MappingConstraint>> getList,
				MappingConstraintsDescriptor.MappingConstraintsChecks checks,
				bool IsVisible,
				byte minOccurence,
				byte maxOccurence)
				: base(
				propertyName,
				owner,
				getList,
				checks,
				IsVisible,
				null,
				minOccurence,
				maxOccurence)
			{
				// The checks are copied once, so checks added to the checks object later are not
				// seen by this descriptor.
				checkAddNewComponentClustering = checks.CheckAddNewComponentClustering;
				checkAddNewComponentSeparation = checks.CheckAddNewComponentSeparation;
				checkAddNewSwcToEcuMappingConstraint = checks.CheckAddNewSwcToEcuMappingConstraint;
			}

			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					// Lists the three constraint kinds in the same order as their tag cases in
					// SystemMapping.ReadFromXml.
					yield return new CreationDelegate(typeof(IComponentClustering), AddNewComponentClustering, CheckAddNewComponentClustering);
					yield return new CreationDelegate(typeof(IComponentSeparation), AddNewComponentSeparation, CheckAddNewComponentSeparation);
					yield return new CreationDelegate(typeof(ISwcToEcuMappingConstraint), AddNewSwcToEcuMappingConstraint, CheckAddNewSwcToEcuMappingConstraint);
				}
			}


			/// <summary>
			/// Passes the check result to BaseElement.EvaluateResultForException and returns the
			/// new clustering. ReadFromXml calls this method for COMPONENT-CLUSTERING.
			/// </summary>
			public IComponentClustering AddNewComponentClustering()
			{
                IComponentClustering value;
                BaseElement.EvaluateResultForException(TryAddNewComponentClustering(out value));
                return value;
			}

			public ElementCheckResult TryAddNewComponentClustering(out IComponentClustering value)
			{
				// The factory gives the new element this descriptor's owner, cast to
				// SystemMapping, as its owner.
				return TryAddNewGeneric<ComponentClustering, IComponentClustering>(
					(owner) => new ComponentClustering((SystemMapping)owner), 
					checkAddNewComponentClustering,
					out value);
			}

			public ElementCheckResult CheckAddNewComponentClustering()
			{
				return CheckAddNewGeneric(checkAddNewComponentClustering);
			}

			/// <summary>
			/// Throwing add for COMPONENT-SEPARATION elements.
			/// </summary>
			public IComponentSeparation AddNewComponentSeparation()
			{
                IComponentSeparation value;
                BaseElement.EvaluateResultForException(TryAddNewComponentSeparation(out value));
                return value;
			}

			public ElementCheckResult TryAddNewComponentSeparation(out IComponentSeparation value)
			{
				return TryAddNewGeneric<ComponentSeparation, IComponentSeparation>(
					(owner) => new ComponentSeparation((SystemMapping)owner), 
					checkAddNewComponentSeparation,
					out value);
			}

			public ElementCheckResult CheckAddNewComponentSeparation()
			{
				return CheckAddNewGeneric(checkAddNewComponentSeparation);
			}

			/// <summary>
			/// Throwing add for SWC-TO-ECU-MAPPING-CONSTRAINT elements, built like the two before
			/// it.
			/// </summary>
			public ISwcToEcuMappingConstraint AddNewSwcToEcuMappingConstraint()
			{
                ISwcToEcuMappingConstraint value;
                BaseElement.EvaluateResultForException(TryAddNewSwcToEcuMappingConstraint(out value));
                return value;
			}

			public ElementCheckResult TryAddNewSwcToEcuMappingConstraint(out ISwcToEcuMappingConstraint value)
			{
				return TryAddNewGeneric<SwcToEcuMappingConstraint, ISwcToEcuMappingConstraint>(
					(owner) => new SwcToEcuMappingConstraint((SystemMapping)owner), 
					checkAddNewSwcToEcuMappingConstraint,
					out value);
			}

			public ElementCheckResult CheckAddNewSwcToEcuMappingConstraint()
			{
				return CheckAddNewGeneric(checkAddNewSwcToEcuMappingConstraint);
			}

			/// <summary>
			/// Per-kind expression store for the constraint checks. Adding a check combines it with
			/// the expression already stored, and reading a property compiles the combination.
			/// </summary>
			internal class MappingConstraintsChecks : ListDescriptor<IMappingConstraint, MappingConstraint>.Checks
			{
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewComponentClustering;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewComponentSeparation;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSwcToEcuMappingConstraint;

				internal void AddCheckAddNewComponentClustering(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewComponentClustering = ExpressionHelper.CombineWithoutParam(checkAddNewComponentClustering, customCheckAddNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckAddNewComponentClustering { get { return ExpressionHelper.CompileExpression(checkAddNewComponentClustering); } }
				internal void AddCheckAddNewComponentSeparation(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewComponentSeparation = ExpressionHelper.CombineWithoutParam(checkAddNewComponentSeparation, customCheckAddNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckAddNewComponentSeparation { get { return ExpressionHelper.CompileExpression(checkAddNewComponentSeparation); } }
				internal void AddCheckAddNewSwcToEcuMappingConstraint(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewSwcToEcuMappingConstraint = ExpressionHelper.CombineWithoutParam(checkAddNewSwcToEcuMappingConstraint, customCheckAddNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckAddNewSwcToEcuMappingConstraint { get { return ExpressionHelper.CompileExpression(checkAddNewSwcToEcuMappingConstraint); } }
			}

		}
		/// <summary>
		/// Signal path constraint list descriptor. It is the only one in this file with four kinds,
		/// and each kind has a check field, three methods and a CreateableTypes entry.
		/// </summary>
		internal class SignalPathConstraintsDescriptor : ListDescriptor<ISignalPathConstraint, SignalPathConstraint>, SystemMappingDescriptors.ISignalPathConstraintsDescriptor
		{
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewCommonSignalPath;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewForbiddenSignalPath;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewPermissibleSignalPath;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewSeparateSignalPath;

			public SignalPathConstraintsDescriptor(
				string propertyName,
				BaseElement owner,
				Func<BaseElement, IList<SignalPathConstraint>> getList,
				SignalPathConstraintsDescriptor.SignalPathConstraintsChecks checks,
				bool IsVisible,
				byte minOccurence,
				byte maxOccurence)
				: base(
				propertyName,
				owner,
				getList,
				checks,
				IsVisible,
				null,
				minOccurence,
				maxOccurence)
			{
				// The four compiled checks are taken from the checks object once, just as in the
				// other two descriptors.
				checkAddNewCommonSignalPath = checks.CheckAddNewCommonSignalPath;
				checkAddNewForbiddenSignalPath = checks.CheckAddNewForbiddenSignalPath;
				checkAddNewPermissibleSignalPath = checks.CheckAddNewPermissibleSignalPath;
				checkAddNewSeparateSignalPath = checks.CheckAddNewSeparateSignalPath;
			}

			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					// Four entries, in the same order as the four type checks in
					// SystemMapping.WriteToXml.
					yield return new CreationDelegate(typeof(ICommonSignalPath), AddNewCommonSignalPath, CheckAddNewCommonSignalPath);
					yield return new CreationDelegate(typeof(IForbiddenSignalPath), AddNewForbiddenSignalPath, CheckAddNewForbiddenSignalPath);
					yield return new CreationDelegate(typeof(IPermissibleSignalPath), AddNewPermissibleSignalPath, CheckAddNewPermissibleSignalPath);
					yield return new CreationDelegate(typeof(ISeparateSignalPath), AddNewSeparateSignalPath, CheckAddNewSeparateSignalPath);
				}
			}


			/// <summary>
			/// Throwing add for COMMON-SIGNAL-PATH elements, which ReadFromXml calls while
			/// rebuilding the list.
			/// </summary>
			public ICommonSignalPath AddNewCommonSignalPath()
			{
                ICommonSignalPath value;
                BaseElement.EvaluateResultForException(TryAddNewCommonSignalPath(out value));
                return value;
			}

			public ElementCheckResult TryAddNewCommonSignalPath(out ICommonSignalPath value)
			{
				// Builds a CommonSignalPath owned by the descriptor's owner, cast to
				// SystemMapping, subject to this kind's compiled check.
				return TryAddNewGeneric<CommonSignalPath, ICommonSignalPath>(
					(owner) => new CommonSignalPath((SystemMapping)owner), 
					checkAddNewCommonSignalPath,
					out value);
			}

			public ElementCheckResult CheckAddNewCommonSignalPath()
			{
				return CheckAddNewGeneric(checkAddNewCommonSignalPath);
			}

			/// <summary>
			/// Throwing add for forbidden signal paths.
			/// </summary>
			public IForbiddenSignalPath AddNewForbiddenSignalPath()
			{
                IForbiddenSignalPath value;
                BaseElement.EvaluateResultForException(TryAddNewForbiddenSignalPath(out value));
                return value;
			}

			public ElementCheckResult TryAddNewForbiddenSignalPath(out IForbiddenSignalPath value)
			{
				return TryAddNewGeneric<ForbiddenSignalPath, IForbiddenSignalPath>(
					(owner) => new ForbiddenSignalPath((SystemMapping)owner), 
					checkAddNewForbiddenSignalPath,
					out value);
			}

			public ElementCheckResult CheckAddNewForbiddenSignalPath()
			{
				return CheckAddNewGeneric(checkAddNewForbiddenSignalPath);
			}

			/// <summary>
			/// Throwing add for permissible signal paths.
			/// </summary>
			public IPermissibleSignalPath AddNewPermissibleSignalPath()
			{
                IPermissibleSignalPath value;
                BaseElement.EvaluateResultForException(TryAddNewPermissibleSignalPath(out value));
                return value;
			}

			public ElementCheckResult TryAddNewPermissibleSignalPath(out IPermissibleSignalPath value)
			{
				return TryAddNewGeneric<PermissibleSignalPath, IPermissibleSignalPath>(
					(owner) => new PermissibleSignalPath((SystemMapping)owner), 
					checkAddNewPermissibleSignalPath,
					out value);
			}

			public ElementCheckResult CheckAddNewPermissibleSignalPath()
			{
				return CheckAddNewGeneric(checkAddNewPermissibleSignalPath);
			}

			/// <summary>
			/// Throwing add for separate signal paths, the fourth kind.
			/// </summary>
			public ISeparateSignalPath AddNewSeparateSignalPath()
			{
                ISeparateSignalPath value;
                BaseElement.EvaluateResultForException(TryAddNewSeparateSignalPath(out value));
                return value;
			}

			public ElementCheckResult TryAddNewSeparateSignalPath(out ISeparateSignalPath value)
			{
				return TryAddNewGeneric<SeparateSignalPath, ISeparateSignalPath>(
					(owner) => new SeparateSignalPath((SystemMapping)owner), 
					checkAddNewSeparateSignalPath,
					out value);
			}

			public ElementCheckResult CheckAddNewSeparateSignalPath()
			{
				return CheckAddNewGeneric(checkAddNewSeparateSignalPath);
			}

			/// <summary>
			/// Expression store for the four signal path add checks. Each AddCheck call combines
			/// the new check with the expression already stored for its kind.
			/// </summary>
			internal class SignalPathConstraintsChecks : ListDescriptor<ISignalPathConstraint, SignalPathConstraint>.Checks
			{
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewCommonSignalPath;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewForbiddenSignalPath;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewPermissibleSignalPath;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSeparateSignalPath;

				internal void AddCheckAddNewCommonSignalPath(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewCommonSignalPath = ExpressionHelper.CombineWithoutParam(checkAddNewCommonSignalPath, customCheckAddNew);
				}
				/// <summary>
				/// Compiles the combined common signal path check each time it is read.
				/// </summary>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewCommonSignalPath { get { return ExpressionHelper.CompileExpression(checkAddNewCommonSignalPath); } }
				internal void AddCheckAddNewForbiddenSignalPath(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewForbiddenSignalPath = ExpressionHelper.CombineWithoutParam(checkAddNewForbiddenSignalPath, customCheckAddNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckAddNewForbiddenSignalPath { get { return ExpressionHelper.CompileExpression(checkAddNewForbiddenSignalPath); } }
				internal void AddCheckAddNewPermissibleSignalPath(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewPermissibleSignalPath = ExpressionHelper.CombineWithoutParam(checkAddNewPermissibleSignalPath, customCheckAddNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckAddNewPermissibleSignalPath { get { return ExpressionHelper.CompileExpression(checkAddNewPermissibleSignalPath); } }
				internal void AddCheckAddNewSeparateSignalPath(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewSeparateSignalPath = ExpressionHelper.CombineWithoutParam(checkAddNewSeparateSignalPath, customCheckAddNew);
				}
				internal Func<BaseElement, ElementCheckResult> CheckAddNewSeparateSignalPath { get { return ExpressionHelper.CompileExpression(checkAddNewSeparateSignalPath); } }
			}

		}
	}
}
