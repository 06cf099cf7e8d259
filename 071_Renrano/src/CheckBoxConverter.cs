/*
 * Copies a check box between the domain CheckBox and its version-1 MessagePack schema object. The
 * fields are its name, checked state, size, style, padding, outside and inside thickness and
 * colour, position and instance ID. Each Convert overload is the inverse of the other over the
 * same twelve fields, and a null argument returns null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class CheckBoxConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaCheckBox, CheckBox>
{
    /// <summary>
    /// Shared stateless instance, created once with the type.
    /// </summary>
    private static readonly CheckBoxConverter _instance = new CheckBoxConverter();

    internal static CheckBoxConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaCheckBox Convert(CheckBox item)
    {
        if (item is null) return null;
        // Only Version, set to 1, is added on this side; the twelve other fields are copied
        // unchanged.
        return new Schema.V1.MessagePackSerializeSchemaCheckBox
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
            InstanceID = item.InstanceID,
        };
    }

    public CheckBox Convert(Schema.V1.MessagePackSerializeSchemaCheckBox item)
    {
        // The stored Version is dropped on load.
        if (item is null) return null;
        return new CheckBox
        {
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
            InstanceID = item.InstanceID,
        };
    }
}
