/*
 * Copies three copper setting flags into a Version 1 schema type and back. They cover automatic
 * deletion of unconnected planes, whether a dialog about that is shown, and deleting all
 * unconnected copper on recalculation. Null maps to null in both directions, and the schema's
 * Version is not read when decoding.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class PcbCopperSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbCopperSetting, PCBCopperSetting>
{
	public MessagePackSerializeSchemaPcbCopperSetting Convert(PCBCopperSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaPcbCopperSetting()
		{
			Version = 1,
			ToDeleteUnconnectedPlaneAutomatically = item.ToDeleteUnconnectedPlaneAutomatically,
			IsShowDeleteUnconnectedPlaneDialog = item.IsShowDeleteUnconnectedPlaneDialog,
			IsDeleteAllUnconnectedCopperOnRecalc = item.IsDeleteAllUnconnectedCopperOnRecalc,
		};
	}

	/// <summary>
	/// Field names are identical on both sides, so each assignment is a direct copy with no
	/// conversion.
	/// </summary>
	public PCBCopperSetting Convert(MessagePackSerializeSchemaPcbCopperSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new PCBCopperSetting()
		{
			ToDeleteUnconnectedPlaneAutomatically = item.ToDeleteUnconnectedPlaneAutomatically,
			IsShowDeleteUnconnectedPlaneDialog = item.IsShowDeleteUnconnectedPlaneDialog,
			IsDeleteAllUnconnectedCopperOnRecalc = item.IsDeleteAllUnconnectedCopperOnRecalc,
		};
	}

	internal static PcbCopperSettingConverter GetInstance() => _msgpackSerializeSchemaPcbCopperSettingConverter;

	private static readonly PcbCopperSettingConverter _msgpackSerializeSchemaPcbCopperSettingConverter = new PcbCopperSettingConverter();
}
