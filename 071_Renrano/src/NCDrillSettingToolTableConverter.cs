/*
 * Copies one drill tool table row between the model and the version 2 MessagePack schema in both
 * directions, stamping Version 2 on write; it has the mark table's fields except Tool.
 */
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class NCDrillSettingToolTableConverter : ISchemaInnerConverter<MessagePackSerializeSchemaNCDrillSettingToolTable, NCDrillSettingToolTable>
{
    internal static NCDrillSettingToolTableConverter GetInstance() => _instance;
    private static readonly NCDrillSettingToolTableConverter _instance = new NCDrillSettingToolTableConverter();

    public MessagePackSerializeSchemaNCDrillSettingToolTable Convert(NCDrillSettingToolTable item)
    {
        // A null row converts to null rather than to an empty row, and reading does the same.
        if (item is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaNCDrillSettingToolTable()
        {
            Version = 2,
            MarkType = item.MarkType,
            DrillType = item.DrillType,
            Diameter = item.Diameter,
            Length = item.Length,
            PlusTolerance = item.PlusTolerance,
            MinusTolerance = item.MinusTolerance,
            Plated = item.Plated,
            Angle = item.Angle,
            StartLayer = item.StartLayer,
            EndLayer = item.EndLayer
        };
    }

    public NCDrillSettingToolTable Convert(MessagePackSerializeSchemaNCDrillSettingToolTable item)
    {
        if (item is null)
        {
            return null;
        }
        // The reverse copy sets the same ten fields as the forward one and ignores Version, so a
        // saved row reads back with the same values only while the two lists stay in step.
        return new NCDrillSettingToolTable()

        {
            MarkType = item.MarkType,
            DrillType = item.DrillType,
            Diameter = item.Diameter,
            Length = item.Length,
            PlusTolerance = item.PlusTolerance,
            MinusTolerance = item.MinusTolerance,
            Plated = item.Plated,
            Angle = item.Angle,
            StartLayer = item.StartLayer,
            EndLayer = item.EndLayer
        };
    }
}
