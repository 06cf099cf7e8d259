/*
 * Maps the NC drill and drill-chart settings to and from their version 1 serialization records by
 * copying each property across under the same name. Each class has a public pair for the setting
 * and a private pair for the table rows, which the public methods reach as method groups inside
 * Select. Writing stamps Version 1 and copies lists into arrays; reading ignores Version and wraps
 * the arrays in new observable lists.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

/// <summary>
/// Converts the NC drill data setting of the drill export options to and from its version 1
/// record, field by field with the same names. The drill and drill-chart print options share it.
/// </summary>
public class SchemaExportPcbBaseNcOptionV1Converter
{
    /// <summary>
    /// A null setting gives a null record, so callers can pass an absent option straight through.
    /// </summary>
    public MessagePackSerializeSchemaNCDrillSettingV1 Convert(NCDrillSetting item)
    {
        if (item == null) return null;
        // Convert inside Select resolves by argument type to the private tool-table overload, and
        // a null ToolTable stays null in the record rather than becoming an empty array.
        return new MessagePackSerializeSchemaNCDrillSettingV1()
        {
            Version = 1,
            GerberType = item.GerberType,
            DigitOfInt = item.DigitOfInt,
            DigitOfFloat = item.DigitOfFloat,
            Unit = item.Unit,
            ZeroSuppressionType = item.ZeroSuppressionType,
            IsExportReport = item.IsExportReport,
            ReportExtension = item.ReportExtension,
            ToolTable = item.ToolTable?.Select(Convert).ToArray(),
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            FlipType = item.FlipType,
            SlotOutputType = item.SlotOutputType,
            SlotSequentialPitch = item.SlotSequentialPitch,
            OutputGroup = item.OutputGroup,
            Prefix = item.Prefix,
            IsDivideByPlated = item.IsDivideByPlated,
        };
    }

    /// <summary>
    /// Reading back a null record gives null; Version is not read, so any value is accepted.
    /// </summary>
    public NCDrillSetting Convert(MessagePackSerializeSchemaNCDrillSettingV1 item)
    {
        if (item == null) return null;
        // A missing tool table is read as an empty RaiseEventList, so a loaded setting always has
        // a non-null ToolTable; a save and load therefore turns null into empty. Properties not
        // set here keep the NCDrillSetting constructor's values.
        return new NCDrillSetting()
        {
            GerberType = item.GerberType,
            DigitOfInt = item.DigitOfInt,
            DigitOfFloat = item.DigitOfFloat,
            Unit = item.Unit,
            ZeroSuppressionType = item.ZeroSuppressionType,
            IsExportReport = item.IsExportReport,
            ReportExtension = item.ReportExtension,
            ToolTable = new RaiseEventList<NCDrillSettingToolTable>(item.ToolTable?.Select(Convert) ?? Enumerable.Empty<NCDrillSettingToolTable>()),
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            FlipType = item.FlipType,
            SlotOutputType = item.SlotOutputType,
            SlotSequentialPitch = item.SlotSequentialPitch,
            OutputGroup = item.OutputGroup,
            Prefix = item.Prefix,
            IsDivideByPlated = item.IsDivideByPlated,
        };
    }

    /// <summary>
    /// Table entries are not null-checked; each element of ToolTable must be non-null or the member
    /// access throws NullReferenceException.
    /// </summary>
    MessagePackSerializeSchemaNCDrillSettingToolTableV1 Convert(NCDrillSettingToolTable a)
    {
        return new MessagePackSerializeSchemaNCDrillSettingToolTableV1()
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
            EndLayer = a.EndLayer,
        };
    }

    /// <summary>
    /// Builds a fresh NCDrillSettingToolTable per record, so the loaded table shares no row objects
    /// with the record.
    /// </summary>
    NCDrillSettingToolTable Convert(MessagePackSerializeSchemaNCDrillSettingToolTableV1 a)
    {
        return new NCDrillSettingToolTable()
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
            EndLayer = a.EndLayer,
        };
    }
}

/// <summary>
/// Converts the NC drill chart setting of the drill export options to and from its version 1
/// record, field by field with the same names.
/// </summary>
public class SchemaExportPcbNcDrillChartOptionV1Converter
{
    /// <summary>
    /// Same pattern as the drill setting: null in, null out.
    /// </summary>
    public MessagePackSerializeSchemaNCDrillChartSettingV1 Convert(NCDrillChartSetting item)
    {
        if (item == null) return null;
        // VisibleColumns is copied into a new string array, so later edits to the setting's
        // collection do not reach the record; MarkTable rows go through the private mark-table
        // overload, and null lists stay null.
        return new MessagePackSerializeSchemaNCDrillChartSettingV1()
        {
            Version = 1,
            Position = item.Position,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            FlipType = item.FlipType,
            DigitOfFloat = item.DigitOfFloat,
            OutLineThickness = item.OutLineThickness,
            TextLineThickness = item.TextLineThickness,
            TextWidth = item.TextWidth,
            TextHeight = item.TextHeight,
            TextPitch = item.TextPitch,
            Margin = item.Margin,
            MarkSize = item.MarkSize,
            VisibleColumns = item.VisibleColumns?.ToArray(),
            MarkTable = item.MarkTable?.Select(Convert).ToArray(),
            Unit = item.Unit,
            ShowRoundDrillOutline = item.ShowRoundDrillOutline,
            ShowSquareDrillOutline = item.ShowSquareDrillOutline,
            ShowSlotDrillOutline = item.ShowSlotDrillOutline,
            ShowRectangleDrillOutline = item.ShowRectangleDrillOutline,
            PrintGroupType = item.PrintGroupType,
            FontName = item.FontName,
            IsDivideByPlated = item.IsDivideByPlated,
        };
    }

    public NCDrillChartSetting Convert(MessagePackSerializeSchemaNCDrillChartSettingV1 item)
    {
        if (item == null) return null;
        // Null VisibleColumns or MarkTable in the record become empty observable collections, so
        // both lists are non-null after loading; properties not set here keep the
        // NCDrillChartSetting constructor's values.
        return new NCDrillChartSetting()
        {
            Position = item.Position,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            FlipType = item.FlipType,
            DigitOfFloat = item.DigitOfFloat,
            OutLineThickness = item.OutLineThickness,
            TextLineThickness = item.TextLineThickness,
            TextWidth = item.TextWidth,
            TextHeight = item.TextHeight,
            TextPitch = item.TextPitch,
            Margin = item.Margin,
            MarkSize = item.MarkSize,
            VisibleColumns = new ObservableCollection<string>(item.VisibleColumns ?? Enumerable.Empty<string>()),
            MarkTable = new ObservableCollection<NCDrillChartSettingMarkTable>(item.MarkTable?.Select(Convert) ?? Enumerable.Empty<NCDrillChartSettingMarkTable>()),
            Unit = item.Unit,
            ShowRoundDrillOutline = item.ShowRoundDrillOutline,
            ShowSquareDrillOutline = item.ShowSquareDrillOutline,
            ShowSlotDrillOutline = item.ShowSlotDrillOutline,
            ShowRectangleDrillOutline = item.ShowRectangleDrillOutline,
            PrintGroupType = item.PrintGroupType,
            FontName = item.FontName,
            IsDivideByPlated = item.IsDivideByPlated,
        };
    }

    /// <summary>
    /// Mark-table rows carry a Tool value that tool-table rows lack; otherwise the field set
    /// matches the tool table. Entries must be non-null.
    /// </summary>
    MessagePackSerializeSchemaNCDrillChartSettingMarkTableV1 Convert(NCDrillChartSettingMarkTable a)
    {
        return new MessagePackSerializeSchemaNCDrillChartSettingMarkTableV1()
        {
            Version = 1,
            MarkType = a.MarkType,
            Tool = a.Tool,
            DrillType = a.DrillType,
            Diameter = a.Diameter,
            Length = a.Length,
            PlusTolerance = a.PlusTolerance,
            MinusTolerance = a.MinusTolerance,
            Plated = a.Plated,
            Angle = a.Angle,
            StartLayer = a.StartLayer,
            EndLayer = a.EndLayer,
        };
    }

    /// <summary>
    /// Each record becomes a new row object; Version on the record is not consulted.
    /// </summary>
    NCDrillChartSettingMarkTable Convert(MessagePackSerializeSchemaNCDrillChartSettingMarkTableV1 a)
    {
        return new NCDrillChartSettingMarkTable()
        {
            MarkType = a.MarkType,
            Tool = a.Tool,
            DrillType = a.DrillType,
            Diameter = a.Diameter,
            Length = a.Length,
            PlusTolerance = a.PlusTolerance,
            MinusTolerance = a.MinusTolerance,
            Plated = a.Plated,
            Angle = a.Angle,
            StartLayer = a.StartLayer,
            EndLayer = a.EndLayer,
        };
    }
}
