using MessagePack;
using Renrano.Data;

/// <summary>
/// 保存されるExportPcbPartPlaceInfoOption
/// </summary>
[MessagePackObject]
public class MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1 : ExportSettingDetailBase
{
    /// <summary>
    /// 出力オプション
    /// </summary>
    [Key(1)]
    public MessagePackSerializeSchemaExportPcbPartPlaceInfoSettingV1 ExportSetting { get; set; }
}
