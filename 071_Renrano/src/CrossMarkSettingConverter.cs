/*
 * Copies a cross-mark setting's active flag, line width and line colour into its Version 1 schema
 * type and back, and maps null to null. NoMountMarkSettingConverter uses it for the cross-mark
 * part of its setting.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

internal sealed class CrossMarkSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbCrossMarkSetting, PCB.CrossMarkSetting>
{
	public MessagePackSerializeSchemaPcbCrossMarkSetting Convert(PCB.CrossMarkSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaPcbCrossMarkSetting()
		{
			Version = 1,
			IsActive = item.IsActive,
			LineWidth = item.LineWidth,
			LineColor = item.LineColor,
		};
	}

	/// <summary>
	/// The schema's Version is not read, so a decoded setting depends only on the three copied
	/// fields.
	/// </summary>
	public PCB.CrossMarkSetting Convert(MessagePackSerializeSchemaPcbCrossMarkSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new PCB.CrossMarkSetting()
		{
			IsActive = item.IsActive,
			LineWidth = item.LineWidth,
			LineColor = item.LineColor,
		};
	}

	internal static CrossMarkSettingConverter GetInstance() => _msgpackSerializeSchemaPcbCrossMarkSettingConverter;

	private static readonly CrossMarkSettingConverter _msgpackSerializeSchemaPcbCrossMarkSettingConverter = new CrossMarkSettingConverter();
}
