/*
 * Copies a text mark setting into a Version 1 schema type and back, with null mapping to null. The
 * fields are the active flag, text, font name, line width, X and Y text size, chaining flag,
 * spacing and colour. NoMountMarkSettingConverter calls it for the text-mark part of a no-mount
 * mark setting.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class TextMarkSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbTextMarkSetting, TextMarkSetting>
{
	public MessagePackSerializeSchemaPcbTextMarkSetting Convert(TextMarkSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaPcbTextMarkSetting()
		{
			Version = 1,
			IsActive = item.IsActive,
			Text = item.Text,
			FontName = item.FontName,
			LineWidth = item.LineWidth,
			TextSizeX = item.TextSizeX,
			TextSizeY = item.TextSizeY,
			IsChained = item.IsChained,
			TextSpace = item.TextSpace,
			TextColor = item.TextColor,
		};
	}

	/// <summary>
	/// The nine properties read here must match the nine written by the encoding method, or a field
	/// is lost on a round trip.
	/// </summary>
	public TextMarkSetting Convert(MessagePackSerializeSchemaPcbTextMarkSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new TextMarkSetting()
		{
			IsActive = item.IsActive,
			Text = item.Text,
			FontName = item.FontName,
			LineWidth = item.LineWidth,
			TextSizeX = item.TextSizeX,
			TextSizeY = item.TextSizeY,
			IsChained = item.IsChained,
			TextSpace = item.TextSpace,
			TextColor = item.TextColor,
		};
	}

	internal static TextMarkSettingConverter GetInstance() => _msgpackSerializeSchemaPcbTextMarkSettingConverter;

	private static readonly TextMarkSettingConverter _msgpackSerializeSchemaPcbTextMarkSettingConverter = new TextMarkSettingConverter();
}
