/*
 * Copies one drill chart mark table row between the model and the version 2 MessagePack schema,
 * field by field in both directions, stamping Version 2 on write. It carries the same fields as
 * the tool table converter plus Tool.
 */
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class NCDrillChartSettingMarkTableConverter : ISchemaInnerConverter<MessagePackSerializeSchemaNCDrillChartSettingMarkTable, NCDrillChartSettingMarkTable>
{
    internal static NCDrillChartSettingMarkTableConverter GetInstance() => _instance;
    private static readonly NCDrillChartSettingMarkTableConverter _instance = new NCDrillChartSettingMarkTableConverter();

    public MessagePackSerializeSchemaNCDrillChartSettingMarkTable Convert(NCDrillChartSettingMarkTable item)
    {
        // Null maps to null in both directions.
        if (item is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaNCDrillChartSettingMarkTable()
        {
            Version = 2,
            MarkType = item.MarkType,
            Tool = item.Tool,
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

    public NCDrillChartSettingMarkTable Convert(MessagePackSerializeSchemaNCDrillChartSettingMarkTable item)
    {
        if (item is null)
        {
            return null;
        }
        // Version is not read back, so a row stored with any version value is copied the same way;
        // a field added to one side must be added to both methods and to the schema or it will not
        // survive a save and load.
        return new NCDrillChartSettingMarkTable()

        {
            MarkType = item.MarkType,
            Tool = item.Tool,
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
