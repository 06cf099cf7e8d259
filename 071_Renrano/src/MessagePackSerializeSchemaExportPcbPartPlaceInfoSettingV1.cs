using MessagePack;
using Renrano.Data.Interface;

/// <summary>
/// 保存されるExportPcbPartPlaceInfoSetting
/// </summary>
[MessagePackObject]
public class MessagePackSerializeSchemaExportPcbPartPlaceInfoSettingV1 : ISerializeSchema
{
    /// <summary>
    /// バージョン情報
    /// </summary>
    [Key(0)]
    public int Version { get; set; }
}
