/*
 * Converts a Spice pin order between SpicePinOrder and its MessagePack schema record, assigning
 * its single Value field directly in both directions. A null argument returns null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class SpicePinOrderConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSpicePinOrder, SpicePinOrder>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly SpicePinOrderConverter _instance = new SpicePinOrderConverter();
    // オブジェクトのインスタンスを返す。
    internal static SpicePinOrderConverter Instance() => _instance;

    /// <summary>
    /// Version 1 is stamped on the record, and the reverse method reads only Value.
    /// </summary>
    public MessagePackSerializeSchemaSpicePinOrder Convert(SpicePinOrder item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaSpicePinOrder()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Value = item.Value
        };
    }

    public SpicePinOrder Convert(MessagePackSerializeSchemaSpicePinOrder item)
    {
        if (item == null) return null;
        return new SpicePinOrder()
        {
            //今回追加又は削除要素無し
            Value = item.Value
        };
    }
}
