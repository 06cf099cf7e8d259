/*
 * Converts NC drill export options, which consist of a base NC setting and a drill chart setting,
 * by handing each part to its own V1 converter in both directions. The class holds no state, and
 * every call creates new nested converter instances.
 */
using Renrano.Data;
using Renrano.Data.Interface;

/// <summary>
/// NCドリルオプションをMessagePackに変換するコンバーター。
/// </summary>
public class SchemaExportPcbNcDrillOptionV1Converter :
    ISchemaConverter<MessagePackSerializeSchemaExportPcbNcDrillOptionV1, ExportPcbNcDrillOptionDto>
{
    /// <summary>
    /// 出力オプションから、出力オプションMessagePackデータに変換します
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public MessagePackSerializeSchemaExportPcbNcDrillOptionV1 Convert(
        ExportPcbNcDrillOptionDto item)
    {
        // Only the write side stamps Version 1. The read side rebuilds the DTO from the two nested
        // parts alone.
        return new MessagePackSerializeSchemaExportPcbNcDrillOptionV1()
        {
            Version = 1,
            NCDrillSetting = new SchemaExportPcbBaseNcOptionV1Converter().Convert(item.NCDrillSetting),
            NCDrillChartSetting = new SchemaExportPcbNcDrillChartOptionV1Converter().Convert(item.NCDrillChartSetting),
        };
    }

    /// <summary>
    /// 出力オプションMessagePackデータから、出力オプションに変換します
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public ExportPcbNcDrillOptionDto Convert(
        MessagePackSerializeSchemaExportPcbNcDrillOptionV1 item)
    {
        return new ExportPcbNcDrillOptionDto()
        {
            NCDrillSetting = new SchemaExportPcbBaseNcOptionV1Converter().Convert(item.NCDrillSetting),
            NCDrillChartSetting = new SchemaExportPcbNcDrillChartOptionV1Converter().Convert(item.NCDrillChartSetting),
        };
    }
}
