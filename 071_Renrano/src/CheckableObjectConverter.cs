/*
 * Converts checkable controls between CheckableObject and the V1 schema, sending check boxes and
 * radio buttons to their own converters and copying the shared fields itself for any other
 * non-null type.
 */
using System;
using System.Text;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class CheckableObjectConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCheckableObject, CheckableObject>, ISchemaConverter
{
	private static readonly CheckableObjectConverter instance = new();

	internal static CheckableObjectConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaCheckableObject Convert(CheckableObject item)
	{
		switch(item)
		{
			case CheckBox checkBox:
				return CheckBoxConverter.GetInstance().Convert(checkBox);
			case RadioButton radioButton:
				return RadioButtonConverter.GetInstance().Convert(radioButton);
			default:
			{
				// Fallback for a non-null type other than CheckBox or RadioButton: writes a plain
				// MessagePackSerializeSchemaCheckableObject with Version 1 and the twelve shared
				// fields.
				if(item is not null)
				{
					return new()
					{
						Version = 1,
						Name = item.Name,
						IsChecked = item.IsChecked,
						Size = item.Size,
						Style = item.Style,
						Padding = item.Padding,
						OutsideThickness = item.OutsideThickness,
						OutsideColor = item.OutsideColor,
						InsideThickness = item.InsideThickness,
						InsideColor = item.InsideColor,
						PointX = item.PointX,
						PointY = item.PointY,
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

	/// <summary>
	/// Reading back recognises only the check box and radio button schema types; a plain
	/// MessagePackSerializeSchemaCheckableObject, as the forward fallback writes, matches neither
	/// case and goes to the default branch, as does null.
	/// </summary>
	public CheckableObject Convert(MessagePackSerializeSchemaCheckableObject item)
	{
		switch(item)
		{
			case MessagePackSerializeSchemaCheckBox checkBox:
				return CheckBoxConverter.GetInstance().Convert(checkBox);
			case MessagePackSerializeSchemaRadioButton radioButton:
				return RadioButtonConverter.GetInstance().Convert(radioButton);
			default:
			{
				Setting.Break();
				return null!;
			}
		}
	}
}
