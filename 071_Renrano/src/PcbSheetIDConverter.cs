/*
 * Converts a PCB sheet identifier between PcbSheetID and its MessagePack schema record, assigning
 * the single ID field directly in each direction. A null argument gives null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class PcbSheetIDConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbSheetID, PcbSheetID>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly PcbSheetIDConverter _instance = new PcbSheetIDConverter();
    // オブジェクトのインスタンスを返す。
    internal static PcbSheetIDConverter Instance() => _instance;

    /// <summary>
    /// Version is set to 1 only here; reading back leaves it unused.
    /// </summary>
    public MessagePackSerializeSchemaPcbSheetID Convert(PcbSheetID item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaPcbSheetID()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            ID = item.ID
        };
    }

    public PcbSheetID Convert(MessagePackSerializeSchemaPcbSheetID item)
    {
        if (item == null) return null;
        return new PcbSheetID()
        {
            //今回追加又は削除要素無し
            ID = item.ID
        };
    }
}
