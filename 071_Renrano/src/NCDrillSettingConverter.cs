/*
 * Converts NC drill settings and their tool table rows between the NCDrillSetting model and the
 * MessagePack schemas. Writing produces a V2 record, while reading accepts either a V1 or a V2
 * record and builds the same model from both. Each setting-level Convert hands the tool table to a
 * matching private Covnert overload, chosen by the element type of the sequence being mapped.
 */
using System;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using V1 = Renrano.Data.DesignPersistence.Schema.V1;
using V2 = Renrano.Data.DesignPersistence.Schema.V2;

internal sealed class NCDrillSettingConverter
{
    /// <summary>
    /// Only the tool table needs translating; every other setting is copied as is. A null ToolTable
    /// leaves the record's ToolTable null, since ?? default! supplies null for a reference array.
    /// </summary>
    internal V2.MessagePackSerializeSchemaNCDrillSetting Convert(NCDrillSetting item)
    {
        return new()
        {
            Version = 1,
            GerberType = item.GerberType,
            DigitOfInt = item.DigitOfInt,
            DigitOfFloat = item.DigitOfFloat,
            Unit = item.Unit,
            ZeroSuppressionType = item.ZeroSuppressionType,
            IsExportReport = item.IsExportReport,
            ReportExtension = item.ReportExtension,
            ToolTable = item.ToolTable?.Select(Covnert).ToArray() ?? default!,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            FlipType = item.FlipType,
            SlotOutputType = item.SlotOutputType,
            SlotSequentialPitch = item.SlotSequentialPitch,
            OutputGroup = item.OutputGroup,
            Prefix = item.Prefix,
            IsDivideByPlated = item.IsDivideByPlated
        };
    }
    /// <summary>
    /// Reads a V1 record; its field list matches the V2 reader, so both schema versions restore
    /// identical settings.
    /// </summary>
    internal NCDrillSetting Convert(V1.MessagePackSerializeSchemaNCDrillSetting item)
    {
        // The tool table is rebuilt through the target collection's constructor from the mapped
        // rows; when the record has no tool table, that constructor receives null.
        return new()
        {
            GerberType = item.GerberType,
            DigitOfInt = item.DigitOfInt,
            DigitOfFloat = item.DigitOfFloat,
            Unit = item.Unit,
            ZeroSuppressionType = item.ZeroSuppressionType,
            IsExportReport = item.IsExportReport,
            ReportExtension = item.ReportExtension,
            ToolTable = new(item.ToolTable?.Select(Covnert)),
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            FlipType = item.FlipType,
            SlotOutputType = item.SlotOutputType,
            SlotSequentialPitch = item.SlotSequentialPitch,
            OutputGroup = item.OutputGroup,
            Prefix = item.Prefix,
            IsDivideByPlated = item.IsDivideByPlated
        };
    }
    /// <summary>
    /// Reads a V2 record the same way, passing each tool table row to the V2 Covnert overload.
    /// </summary>
    internal NCDrillSetting Convert(V2.MessagePackSerializeSchemaNCDrillSetting item)
    {
        return new()
        {
            GerberType = item.GerberType,
            DigitOfInt = item.DigitOfInt,
            DigitOfFloat = item.DigitOfFloat,
            Unit = item.Unit,
            ZeroSuppressionType = item.ZeroSuppressionType,
            IsExportReport = item.IsExportReport,
            ReportExtension = item.ReportExtension,
            ToolTable = new(item.ToolTable?.Select(Covnert)),
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            FlipType = item.FlipType,
            SlotOutputType = item.SlotOutputType,
            SlotSequentialPitch = item.SlotSequentialPitch,
            OutputGroup = item.OutputGroup,
            Prefix = item.Prefix,
            IsDivideByPlated = item.IsDivideByPlated
        };
    }

    /// <summary>
    /// Maps one tool table row outward, copying mark and drill type, diameter, length, both
    /// tolerances, plating, angle and start and end layers, and stamping the row's own Version 1.
    /// </summary>
    private V2.MessagePackSerializeSchemaNCDrillSettingToolTable Covnert(NCDrillSettingToolTable a)
    {
        return new()
        {
            Version = 1,
            MarkType = a.MarkType,
            DrillType = a.DrillType,
            Diameter = a.Diameter,
            Length = a.Length,
            PlusTolerance = a.PlusTolerance,
            MinusTolerance = a.MinusTolerance,
            Plated = a.Plated,
            Angle = a.Angle,
            StartLayer = a.StartLayer,
            EndLayer = a.EndLayer
        };
    }

    /// <summary>
    /// The V1 and V2 row readers differ only in parameter type, which is what lets the method group
    /// passed to Select bind to the right one.
    /// </summary>
    private NCDrillSettingToolTable Covnert(V1.MessagePackSerializeSchemaNCDrillSettingToolTable a)
    {
        return new()
        {
            MarkType = a.MarkType,
            DrillType = a.DrillType,
            Diameter = a.Diameter,
            Length = a.Length,
            PlusTolerance = a.PlusTolerance,
            MinusTolerance = a.MinusTolerance,
            Plated = a.Plated,
            Angle = a.Angle,
            StartLayer = a.StartLayer,
            EndLayer = a.EndLayer
        };
    }

    private NCDrillSettingToolTable Covnert(V2.MessagePackSerializeSchemaNCDrillSettingToolTable a)
    {
        return new()
        {
            MarkType = a.MarkType,
            DrillType = a.DrillType,
            Diameter = a.Diameter,
            Length = a.Length,
            PlusTolerance = a.PlusTolerance,
            MinusTolerance = a.MinusTolerance,
            Plated = a.Plated,
            Angle = a.Angle,
            StartLayer = a.StartLayer,
            EndLayer = a.EndLayer
        };
    }

    //Singleton
    internal static NCDrillSettingConverter Instance() => instance;
    /// <summary>
    /// Created once when the class is first used and returned by every Instance() call; the
    /// converter keeps no per-call state, so one object serves all conversions.
    /// </summary>
    private static readonly NCDrillSettingConverter instance = new();
}
