/*
 * Converts part placement info export options to and from MessagePack. The nested setting schema
 * carries only a version number. On write, the private ConvertData overloads produce a schema
 * holding Version 1. On read, they return a new ExportPcbPartPlaceInfoSetting built by its
 * parameterless constructor.
 */
using Renrano.Data;
using Renrano.Data.Interface;

/// <summary>
/// 部品配置情報の出力オプションをMessagePackに変換するコンバーター。
/// </summary>
public class
    SchemaExportPcbPartPlaceInfoOptionV1Converter : ISchemaConverter<
        MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1, ExportPcbPartPlaceInfoOptionDto>
{
    /// <summary>
    /// 出力オプション情報から、出力オプションMessagePackデータに変換します
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1 Convert(
        ExportPcbPartPlaceInfoOptionDto item)
    {
        return new MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1()
        {
            Version = 1,
            ExportSetting = ConvertData(new ExportPcbPartPlaceInfoSetting()),
        };
    }

    /// <summary>
    /// 出力オプションMessagePackデータから、出力オプション情報に変換します
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public ExportPcbPartPlaceInfoOptionDto Convert(
        MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1 item)
    {
        // The restored setting is passed to the DTO constructor rather than assigned to a
        // property.
        return new ExportPcbPartPlaceInfoOptionDto(ConvertData(item.ExportSetting));
    }

    private MessagePackSerializeSchemaExportPcbPartPlaceInfoSettingV1 ConvertData(ExportPcbPartPlaceInfoSetting a)
    {
        return new MessagePackSerializeSchemaExportPcbPartPlaceInfoSettingV1()
        {
            Version = 1,
        };
    }

    private ExportPcbPartPlaceInfoSetting ConvertData(MessagePackSerializeSchemaExportPcbPartPlaceInfoSettingV1 a)
    {
        // Reading yields a setting with its constructor defaults, whatever version was stored.
        return new ExportPcbPartPlaceInfoSetting();
    }
}
