/*
 * Converts a radio button between the model and its V1 MessagePack record, copying thirteen fields
 * by name in both directions. These are the group and name, the checked state, the size, style and
 * padding, the outside and inside thickness and colour, the position and InstanceID. Null input
 * gives null output. Only the outgoing record gets Version = 1, and the reverse conversion does
 * not read it.
 */
using System;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;


/// <summary>
/// ラジオボタンのスキーマ変換処理です。
/// </summary>
internal sealed class RadioButtonConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRadioButton, RadioButton>, ISchemaConverter
{
    /// <summary>
    /// スキーマ変換処理です。
    /// </summary>
    private static readonly RadioButtonConverter self = new RadioButtonConverter();

    /// <summary>
    /// Returns the same shared instance on every call; the class keeps no per-instance state.
    /// </summary>
    internal static RadioButtonConverter GetInstance() { return RadioButtonConverter.self; }
    public MessagePackSerializeSchemaRadioButton Convert(RadioButton item)
    {
        if (item != null)
        {
            // Outside and inside ring settings are separate thickness and colour pairs. IsChecked
            // is saved as is, so a loaded button keeps its checked state.
            return new MessagePackSerializeSchemaRadioButton()
            {
                Version = 1,
                GroupName = item.GroupName,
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
        return null;
    }

    public RadioButton Convert(MessagePackSerializeSchemaRadioButton item)
    {

        if (item != null)
        {
            // Copies back the same thirteen fields. A field added to the schema or the model must
            // be added to both overloads, or it is silently dropped on load or save.
            return new RadioButton()
            {
                GroupName = item.GroupName,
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
        return null;
    }
}
