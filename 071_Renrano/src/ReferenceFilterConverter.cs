/*
 * Converts reference filters, each a list of strings, between ReferenceFilter and its MessagePack
 * schema record. The model's RaiseEventList becomes an array on the way out, and a new
 * RaiseEventList is built from that array on the way back.
 */
using System;
using System.Linq;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class ReferenceFilterConverter : ISchemaInnerConverter<MessagePackSerializeSchemaReferenceFilter, ReferenceFilter>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly ReferenceFilterConverter _instance = new ReferenceFilterConverter();
    // オブジェクトのインスタンスを返す。
    internal static ReferenceFilterConverter Instance() => _instance;

    /// <summary>
    /// Items is enumerated without a null check, so a filter must have a non-null Items to convert.
    /// Version is set to 1.
    /// </summary>
    public MessagePackSerializeSchemaReferenceFilter Convert(ReferenceFilter item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaReferenceFilter()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Items = item.Items.ToArray()
        };
    }

    /// <summary>
    /// A null record gives null; otherwise each call creates a new list instance.
    /// </summary>
    public ReferenceFilter Convert(MessagePackSerializeSchemaReferenceFilter item)
    {
        if (item == null) return null;
        return new ReferenceFilter()
        {
            //今回追加又は削除要素無し
            Items = new Renrano.Utility.Collection.RaiseEventList<string>(item.Items)
        };
    }
}
