/*
 * Translates NC drill chart settings between the domain NCDrillChartSetting and MessagePack schema
 * objects. Saving always produces the V2 schema, while loading accepts either V1 or V2 and returns
 * the same domain type. Each public Convert copies the scalar fields one to one and hands each
 * mark table row to a private Convert overload chosen by the element type. Collections become
 * ObservableCollection instances on load and arrays on save.
 */
using System.Linq;
using Renrano.Data.PCB;
using V1 = Renrano.Data.DesignPersistence.Schema.V1;
using V2 = Renrano.Data.DesignPersistence.Schema.V2;

internal sealed class NCDrillChartSettingConverter
{
    /// <summary>
    /// Created once when the type is initialized and returned by GetInstance; with no fields to
    /// change, every caller can share it.
    /// </summary>
    private static readonly NCDrillChartSettingConverter instance = new NCDrillChartSettingConverter();

    internal static NCDrillChartSettingConverter GetInstance()
    {
        return instance;
    }

    internal V2.MessagePackSerializeSchemaNCDrillChartSetting Convert(NCDrillChartSetting item)
    {
        return new V2.MessagePackSerializeSchemaNCDrillChartSetting()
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

    /// <summary>
    /// Loads an older V1 record into the current domain type, copying the same fields the V2
    /// overload copies.
    /// </summary>
    internal NCDrillChartSetting Convert(V1.MessagePackSerializeSchemaNCDrillChartSetting item)
    {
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
            VisibleColumns = new System.Collections.ObjectModel.ObservableCollection<string>(item.VisibleColumns),
            MarkTable = new System.Collections.ObjectModel.ObservableCollection<NCDrillChartSettingMarkTable>(
                item.MarkTable?.Select(Convert) ?? Enumerable.Empty<NCDrillChartSettingMarkTable>()),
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
    /// Loads a V2 record, replacing missing arrays with empty collections; a record saved with null
    /// VisibleColumns or MarkTable therefore loads back as empty collections, not null.
    /// </summary>
    internal NCDrillChartSetting Convert(V2.MessagePackSerializeSchemaNCDrillChartSetting item)
    {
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
            VisibleColumns = new System.Collections.ObjectModel.ObservableCollection<string>(
                item.VisibleColumns ?? Enumerable.Empty<string>()),
            MarkTable = new System.Collections.ObjectModel.ObservableCollection<NCDrillChartSettingMarkTable>(
                item.MarkTable?.Select(Convert) ?? Enumerable.Empty<NCDrillChartSettingMarkTable>()),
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
    /// Converts one mark table row for saving and, like the parent setting, stamps it with Version
    /// 1.
    /// </summary>
    private V2.MessagePackSerializeSchemaNCDrillChartSettingMarkTable Convert(
        NCDrillChartSettingMarkTable item)
    {
        return new V2.MessagePackSerializeSchemaNCDrillChartSettingMarkTable()
        {
            Version = 1,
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
            EndLayer = item.EndLayer,
        };
    }

    /// <summary>
    /// The V1 and V2 row overloads differ only in parameter type, so a field added to one must be
    /// added to the other for both formats to load alike.
    /// </summary>
    private NCDrillChartSettingMarkTable Convert(V1.MessagePackSerializeSchemaNCDrillChartSettingMarkTable item)
    {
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
            EndLayer = item.EndLayer,
        };
    }

    private NCDrillChartSettingMarkTable Convert(V2.MessagePackSerializeSchemaNCDrillChartSettingMarkTable item)
    {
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
            EndLayer = item.EndLayer,
        };
    }
}
