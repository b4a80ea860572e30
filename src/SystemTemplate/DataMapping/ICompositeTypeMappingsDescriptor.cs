using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.Fibex.FibexCore;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.DataMapping
{
	#region Descriptor definitions

	namespace ClientServerToSignalGroupMappingDescriptors
	{
		/// <summary>
		///	Descriptor describing CompositeTypeMappings for ClientServerToSignalGroupMapping elements
		/// </summary>
		public interface ICompositeTypeMappingsDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<IClientServerCompositeTypeMapping>
		{
			/// <summary>
			/// Adds a new element of ClientServerArrayTypeMapping
			/// </summary>
			IClientServerArrayTypeMapping AddNewClientServerArrayTypeMapping();

			/// <summary>
			/// Adds a new element of ClientServerArrayTypeMapping
			/// </summary>
			/// <param name="value">Adds a new element of ClientServerArrayTypeMapping</param>
			ElementCheckResult TryAddNewClientServerArrayTypeMapping(out IClientServerArrayTypeMapping value);

			/// <summary>
			/// Returns a Check Result, if the AddNewClientServerArrayTypeMapping can be executed.
			/// </summary>
			ElementCheckResult CheckAddNewClientServerArrayTypeMapping();

			/// <summary>
			/// Adds a new element of ClientServerRecordTypeMapping
			/// </summary>
			IClientServerRecordTypeMapping AddNewClientServerRecordTypeMapping();

			/// <summary>
			/// Adds a new element of ClientServerRecordTypeMapping
			/// </summary>
			/// <param name="value">Adds a new element of ClientServerRecordTypeMapping</param>
			ElementCheckResult TryAddNewClientServerRecordTypeMapping(out IClientServerRecordTypeMapping value);

			/// <summary>
			/// Returns a Check Result, if the AddNewClientServerRecordTypeMapping can be executed.
			/// </summary>
			ElementCheckResult CheckAddNewClientServerRecordTypeMapping();
		}
	}

	#endregion
}
