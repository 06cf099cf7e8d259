/*
 * Converts text elements between Text and the V1 schema. Comment texts, notes, labels and
 * attribute texts go to their own converters, and this class copies the common text fields itself
 * for any other non-null Text. Unlike CheckableObjectConverter, the reverse method also rebuilds a
 * plain Text from a plain schema record, so a base Text survives a save and load.
 */
using System;
using System.Text;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class TextConverter : ISchemaInnerConverter<MessagePackSerializeSchemaText, Text>, ISchemaConverter
{
	private static readonly TextConverter instance = new();

	internal static TextConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaText Convert(Text item)
	{
		// Case order decides which converter wins for an object matching several types; the
		// reverse switch uses the same order.
		switch(item)
		{
			case CommentText commentText:
				return CommentTextConverter.GetInstance().Convert(commentText);
			case Note note:
				return NoteConverter.GetInstance().Convert(note);
			case Label label:
				return LabelConverter.GetInstance().Convert(label);
			case AttributeText attributeText:
				return AttributeTextConverter.GetInstance().Convert(attributeText);
			default:
			{
				if(item is not null)
				{
					// Thirteen fields are written with Version 1: content, font name, size, color,
					// the bold, italic, underline and strikeout flags, position, angle, alignment
					// and InstanceID.
					return new()
					{
						Version = 1,
						Content = item.Content,
						FontName = item.FontName,
						Size = item.Size,
						Color = item.Color,
						Bold = item.Bold,
						Italic = item.Italic,
						Underline = item.Underline,
						PointX = item.PointX,
						PointY = item.PointY,
						Angle = item.Angle,
						Align = item.Align,
						Strikeout = item.Strikeout,
						InstanceID = item.InstanceID
					};
				}
				else
				{
					Setting.Break();
					return null!;
				}
			}
		}
	}

	public Text Convert(MessagePackSerializeSchemaText item)
	{
		switch(item)
		{
			case MessagePackSerializeSchemaCommentText commentText:
				return CommentTextConverter.GetInstance().Convert(commentText);
			case MessagePackSerializeSchemaNote note:
				return NoteConverter.GetInstance().Convert(note);
			case MessagePackSerializeSchemaLabel label:
				return LabelConverter.GetInstance().Convert(label);
			case MessagePackSerializeSchemaAttributeText attributeText:
				return AttributeTextConverter.GetInstance().Convert(attributeText);
			default:
			{
				if(item is not null)
				{
					return new()
					{
						Content = item.Content,
						FontName = item.FontName,
						Size = item.Size,
						Color = item.Color,
						Bold = item.Bold,
						Italic = item.Italic,
						Underline = item.Underline,
						PointX = item.PointX,
						PointY = item.PointY,
						Angle = item.Angle,
						Align = item.Align,
						Strikeout = item.Strikeout,
						InstanceID = item.InstanceID
					};
				}
				else
				{
					// Only a null record reaches here, since it matches no case; Setting.Break is
					// called and null is returned.
					Setting.Break();
					return null!;
				}
			}
		}
	}
}
