using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.AUTOSAR403;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using FoundationCoreBaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement;
using FoundationCoreIBaseElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using System.Xml.Schema;

namespace  torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.SWmapping
{
	/// <summary>
	///  Description:
	/// <para>
	///  A set of resource estimations of one ECU that represents the sum of 
	/// ECU resources needed to realize a set of SW-COMPONENT-PROTOTYPEs that 
	/// have been mapped to a single ECU.
	/// </para>
	/// 
	///  Part of meta-class {@link EcuResourceEstimationSet}
	/// </summary>
	/// <!-- #Reference(TemplateContext= EcuResourceEstimation, RefResourceName = BswResourceEstimation) -->
	[Telerik.OpenAccess.PersistentAttribute()]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101,500,152)]
	public partial class EcuResourceEstimation: torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IEcuResourceEstimation
	{
		/// <summary>
		/// For ORM purposes only
		/// </summary>
		[Obsolete("Only ORM purposes")]
		#pragma warning disable 628 // disable visibility warnings, these constructors are only needed for ORM purposes
		protected EcuResourceEstimation(){}
		#pragma warning restore 628 // reenable visibility warnings

		/// <summary>
		/// Creates a new instance of EcuResourceEstimation.
		/// </summary>
		/// <param name="owner">The owner <see cref="FoundationCoreBaseElement"/> of the new instance.</param>
		public EcuResourceEstimation (torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : base(owner)
		{
		}

		/// <summary>
		/// Copy constructor to create a new instance of EcuResourceEstimation
		/// as copy of another EcuResourceEstimation instance.
		/// </summary>
		/// <param name="source">The instance to copy from.</param>
		/// <param name="newOwner">The owner <see cref="FoundationCoreIBaseElement"/> of the new instance.</param>
		/// <param name="copyProtocol">The protocol of the copy process <see cref="ICopyProtocol"/> to log some important information like the new instance and its source.</param>
		protected EcuResourceEstimation(EcuResourceEstimation source, FoundationCoreIBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
	}
}
/// <!-- #EndContext -->
