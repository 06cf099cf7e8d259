/*
 * Copies a named grid setting, with grid step, snap step and offset each split into X and Y, into
 * its Version 1 schema type and back, returning null for null. Both methods must list the same
 * seven fields. A field left out of either one is lost on a save-and-load round trip.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;

internal sealed class GridSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaGridSetting, GridSetting>
{
	public MessagePackSerializeSchemaGridSetting Convert(GridSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaGridSetting()
		{
			Version = 1,
			Name = item.Name,
			GridStepX = item.GridStepX,
			GridStepY = item.GridStepY,
			SnapStepX = item.SnapStepX,
			SnapStepY = item.SnapStepY,
			OffsetX = item.OffsetX,
			OffsetY = item.OffsetY,
		};
	}

	public GridSetting Convert(MessagePackSerializeSchemaGridSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new GridSetting()
		{
			Name = item.Name,
			GridStepX = item.GridStepX,
			GridStepY = item.GridStepY,
			SnapStepX = item.SnapStepX,
			SnapStepY = item.SnapStepY,
			OffsetX = item.OffsetX,
			OffsetY = item.OffsetY,
		};
	}

	internal static GridSettingConverter GetInstance() => _msgpackSerializeSchemaGridSettingConverter;

	private static readonly GridSettingConverter _msgpackSerializeSchemaGridSettingConverter = new GridSettingConverter();
}
