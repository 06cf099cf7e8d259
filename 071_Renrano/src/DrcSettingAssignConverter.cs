/*
 * Converts a DRC setting assignment to and from schema types: its class name, setting name and
 * area settings. Private overloads handle the two nested levels, the AreaSettings wrapper and each
 * AreaSettingsAreaSetting entry. Null passes through unchanged at every level.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class DrcSettingAssignConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDRCSettingAssign, DRCSettingAssign>
{
	public MessagePackSerializeSchemaDRCSettingAssign Convert(DRCSettingAssign item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaDRCSettingAssign()
		{
			Version = 1,
			ClassName = item.ClassName,
			SettingName = item.SettingName,
			AreaSettings = this.ToMsgpackItem(item.AreaSettings),
		};
	}

	public DRCSettingAssign Convert(MessagePackSerializeSchemaDRCSettingAssign item)
	{
		if (item is null)
		{
			return null;
		}

		return new DRCSettingAssign()
		{
			ClassName = item.ClassName,
			SettingName = item.SettingName,
			AreaSettings = this.ToItem(item.AreaSettings),
		};
	}

	private MessagePackSerializeSchemaAreaSettings ToMsgpackItem(AreaSettings a)
	{
		if (a is null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaAreaSettings()
		{
			Version = 1,
			AreaSetting = a.AreaSetting?.Select(this.ToMsgpackItem)?.ToArray(),
			IsTemporary = a.temp,
		};
	}

	private AreaSettings ToItem(MessagePackSerializeSchemaAreaSettings a)
	{
		if (a is null)
		{
			return null;
		}
		return new AreaSettings()
		{
			AreaSetting = new RaiseEventList<AreaSettingsAreaSetting>(a.AreaSetting?.Select(this.ToItem) ?? Enumerable.Empty<AreaSettingsAreaSetting>()),
			temp = a.IsTemporary,
		};
	}

	private MessagePackSerializeSchemaAreaSettingsAreaSetting ToMsgpackItem(AreaSettingsAreaSetting a)
	{
		if (a is null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaAreaSettingsAreaSetting()
		{
			Version = 1,
			AreaName = a.AreaName,
			SettingName = a.SettingName,
		};
	}

	private AreaSettingsAreaSetting ToItem(MessagePackSerializeSchemaAreaSettingsAreaSetting a)
	{
		if (a is null)
		{
			return null;
		}
		return new AreaSettingsAreaSetting()
		{
			AreaName = a.AreaName,
			SettingName = a.SettingName,
		};
	}

	internal static DrcSettingAssignConverter GetInstance() => _msgpackSerializeSchemaDRCSettingAssignConverter;

	private static readonly DrcSettingAssignConverter _msgpackSerializeSchemaDRCSettingAssignConverter = new DrcSettingAssignConverter();
}
