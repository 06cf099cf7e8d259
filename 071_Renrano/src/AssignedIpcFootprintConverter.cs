/*
 * Copies an IPC footprint assignment's name and path into its schema type and back. Null input
 * returns null in either direction, and Version 1 is stamped on the encoded side only.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class AssignedIpcFootprintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAssignedIPCFootprint, AssignedIPCFootprint>
{
	public MessagePackSerializeSchemaPcbAssignedIPCFootprint Convert(AssignedIPCFootprint item)
	{
		if (item is null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaPcbAssignedIPCFootprint()
		{
			Version = 1,
			FootPrintName = item.FootPrintName,
			FootPrintPath = item.FootPrintPath,
		};
	}

	public AssignedIPCFootprint Convert(MessagePackSerializeSchemaPcbAssignedIPCFootprint item)
	{
		if (item is null)
		{
			return null;
		}
		return new AssignedIPCFootprint()
		{
			FootPrintName = item.FootPrintName,
			FootPrintPath = item.FootPrintPath,
		};
	}

	/// <summary>
	/// Every caller shares one instance, built during static initialization. The converter keeps no
	/// instance state, so nothing carries over between calls.
	/// </summary>
	internal static AssignedIpcFootprintConverter GetInstance() => _msgpackSerializeSchemaPcbAssignedFootprintBaseConverter;

	private static readonly AssignedIpcFootprintConverter _msgpackSerializeSchemaPcbAssignedFootprintBaseConverter = new AssignedIpcFootprintConverter();
}
