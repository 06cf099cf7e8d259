/*
 * Converts NC drill chart print export options to and from MessagePack. The top-level Convert
 * methods pass the base NC setting and the drill chart setting to fresh
 * SchemaExportPcbBaseNcOptionV1Converter and SchemaExportPcbNcDrillChartOptionV1Converter
 * instances, and handle the print setting themselves through private overloads. The print setting
 * copies page and title fields and stores three enums as ints. It passes the print target array to
 * a further overload that replaces null with an empty array. Version numbers are written but never
 * read.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;

/// <summary>
/// NCドリル図印刷出力オプションをMessagePackに変換するコンバーター。
/// </summary>
public class SchemaExportPcbNcDrillChartPrintOptionV1Converter
    : ISchemaConverter<MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1,
        ExportPcbNcDrillChartPrintOptionDto>
{
    /// <summary>
    /// 出力オプションDtoから、出力オプションMessagePackデータに変換します
    /// </summary>
    /// <param name="item">出力オプションDto</param>
    /// <returns>出力オプションMessagePackデータ</returns>
    public MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1 Convert(
        ExportPcbNcDrillChartPrintOptionDto item)
    {
        // SchemaExportPcbNcDrillOptionV1Converter uses the same two nested converters, so both
        // option kinds store those parts in the same shape.
        return new MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1()
        {
            Version = 1,
            NCDrillSetting = new SchemaExportPcbBaseNcOptionV1Converter().Convert(item.NCDrillSetting),
            NCDrillChartSetting = new SchemaExportPcbNcDrillChartOptionV1Converter().Convert(item.NCDrillChartSetting),
            NCDrillChartPrintSetting = Convert(item.NCDrillChartPrintSetting),
        };
    }

    /// <summary>
    /// 出力オプションMessagePackデータから、出力オプションDtoに変換します
    /// </summary>
    /// <param name="item">出力オプションMessagePackデータ</param>
    /// <returns>出力オプションDto</returns>
    public ExportPcbNcDrillChartPrintOptionDto Convert(
        MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1 item)
    {
        return new ExportPcbNcDrillChartPrintOptionDto()
        {
            NCDrillSetting = new SchemaExportPcbBaseNcOptionV1Converter().Convert(item.NCDrillSetting),
            NCDrillChartSetting = new SchemaExportPcbNcDrillChartOptionV1Converter().Convert(item.NCDrillChartSetting),
            NCDrillChartPrintSetting = Convert(item.NCDrillChartPrintSetting),
        };
    }

    /// <summary>
    /// NCドリル図印刷出力オプション情報から、NCドリル図印刷出力オプションMessagePackデータに変換します
    /// </summary>
    /// <param name="setting">NCドリル図印刷出力オプション</param>
    /// <returns>NCドリル図印刷出力オプションMessagePackデータ</returns>
    private MessagePackSerializeSchemaNCDrillChartPrintSettingV1 Convert(ExportNCDrillChartPrintSetting setting)
    {
        // FitType, PageOrientation and OutputColor are stored as their underlying ints. The read
        // overload casts them back to PrinterSettingData.PrintFitType,
        // System.Printing.PageOrientation and PrinterSettingData.PrintColorType, so each pair must
        // stay matched.
        return new MessagePackSerializeSchemaNCDrillChartPrintSettingV1()
        {
            Version = 1,
            CopyCount = setting.CopyCount,
            SelectedPageMediaSizeName = setting.SelectedPageMediaSizeName,
            FitType = (int)setting.FitType,
            SelectScale = setting.SelectScale,
            PaperOffsetX = setting.PaperOffsetX,
            PaperOffsetXIsCenter = setting.PaperOffsetXIsCenter,
            PaperOffsetY = setting.PaperOffsetY,
            PaperOffsetYIsCenter = setting.PaperOffsetYIsCenter,
            PageOrientation = (int)setting.PageOrientation,
            OutputColor = (int)setting.OutputColor,
            IsDrawTitle = setting.IsDrawTitle,
            TitleFontName = setting.TitleFontName,
            TitleSize = setting.TitleSize,
            TitleColor = setting.TitleColor,
            DrillChartPrintTargets = Convert(setting.ExportDrillChartPrintTargets),
        };
    }

    /// <summary>
    /// NCドリル図印刷出力オプションMessagePackデータから、NCドリル図印刷出力オプション情報に変換します
    /// </summary>
    /// <param name="setting">NCドリル図印刷出力オプションMessagePackデータ</param>
    /// <returns>NCドリル図印刷出力オプション</returns>
    private ExportNCDrillChartPrintSetting Convert(MessagePackSerializeSchemaNCDrillChartPrintSettingV1 setting)
    {
        // Casting the stored ints back does not validate them, and an unknown value becomes an
        // unnamed enum value. The DTO property ExportDrillChartPrintTargets is filled from the
        // schema field DrillChartPrintTargets; the two differ only in name.
        return new ExportNCDrillChartPrintSetting()
        {
            CopyCount = setting.CopyCount,
            SelectedPageMediaSizeName = setting.SelectedPageMediaSizeName,
            FitType = (PrinterSettingData.PrintFitType)setting.FitType,
            SelectScale = setting.SelectScale,
            PaperOffsetX = setting.PaperOffsetX,
            PaperOffsetXIsCenter = setting.PaperOffsetXIsCenter,
            PaperOffsetY = setting.PaperOffsetY,
            PaperOffsetYIsCenter = setting.PaperOffsetYIsCenter,
            PageOrientation = (System.Printing.PageOrientation)setting.PageOrientation,
            OutputColor = (PrinterSettingData.PrintColorType)setting.OutputColor,
            IsDrawTitle = setting.IsDrawTitle,
            TitleFontName = setting.TitleFontName,
            TitleSize = setting.TitleSize,
            TitleColor = setting.TitleColor,
            ExportDrillChartPrintTargets = Convert(setting.DrillChartPrintTargets),
        };
    }

    /// <summary>
    /// NCドリル図印刷出力ターゲット情報から、NCドリル図印刷出力ターゲットMessagePackデータに変換します
    /// </summary>
    /// <param name="targets">NCドリル図印刷出力ターゲット</param>
    /// <returns>NCドリル図印刷出力ターゲットMessagePackデータ</returns>
    private MessagePackSerializeSchemaDrillChartPrintTargetV1[] Convert(
        ExportDrillChartPrintTarget[] targets)
    {
        // A null target array is saved as an empty array, so after a round trip the DTO sees an
        // empty array rather than null.
        if (targets == null)
        {
            return new MessagePackSerializeSchemaDrillChartPrintTargetV1[0];
        }

        // Each target keeps its name and visibility in the original order, and zero targets also
        // give an empty array.
        return targets.Select(a => new MessagePackSerializeSchemaDrillChartPrintTargetV1()
        {
            Version = 1,
            Name = a.Name,
            IsVisible = a.IsVisible
        }).ToArray();
    }

    /// <summary>
    /// NCドリル図印刷出力ターゲットMessagePackデータから、NCドリル図印刷出力ターゲット情報に変換します
    /// </summary>
    /// <param name="targets">NCドリル図印刷出力ターゲットMessagePackデータ</param>
    /// <returns>NCドリル図印刷出力ターゲット</returns>
    private ExportDrillChartPrintTarget[] Convert(
        MessagePackSerializeSchemaDrillChartPrintTargetV1[] targets)
    {
        // Data saved without a target array reads back as an empty array, so the read path never
        // returns null here.
        if (targets == null)
        {
            return new ExportDrillChartPrintTarget[0];
        }

        // Only Name and IsVisible are restored; the per-entry Version is dropped.
        return targets.Select(a => new ExportDrillChartPrintTarget()
        {
            Name = a.Name,
            IsVisible = a.IsVisible
        }).ToArray();
    }
}
