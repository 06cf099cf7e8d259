/*
 * Converts a no-mount mark setting by handing its two parts, the cross mark and the text mark, to
 * their shared converters in both directions. Each part converter returns null for null, so a
 * missing part stays missing. PcbDesignSettingConverter reaches this class when it converts its
 * NoMountMarkSetting field.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

internal sealed class NoMountMarkSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaNoMountMarkSetting, PCB.NoMountMarkSetting>
{
	public MessagePackSerializeSchemaNoMountMarkSetting Convert(PCB.NoMountMarkSetting item)
	{
		if (item is null)
		{
			return null;
		}

		// Only the outer object gets Version set here; each nested schema is stamped by its own
		// converter.
		return new MessagePackSerializeSchemaNoMountMarkSetting()
		{
			Version = 1,
			CrossMarkSetting = CrossMarkSettingConverter.GetInstance().Convert(item.CrossMarkSetting),
			TextMarkSetting = TextMarkSettingConverter.GetInstance().Convert(item.TextMarkSetting),
		};
	}

	public PCB.NoMountMarkSetting Convert(MessagePackSerializeSchemaNoMountMarkSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new PCB.NoMountMarkSetting()
		{
			CrossMarkSetting = CrossMarkSettingConverter.GetInstance().Convert(item.CrossMarkSetting),
			TextMarkSetting = TextMarkSettingConverter.GetInstance().Convert(item.TextMarkSetting),
		};
	}

	internal static NoMountMarkSettingConverter GetInstance() => _msgpackSerializeSchemaNoMountMarkSettingConverter;

	private static readonly NoMountMarkSettingConverter _msgpackSerializeSchemaNoMountMarkSettingConverter = new NoMountMarkSettingConverter();
}
