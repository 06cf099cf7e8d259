/*
 * Converts reference collections between ReferenceCollection and its MessagePack schema record.
 * The model keeps its strings in a RaiseEventList while the record holds an array, so each
 * direction rebuilds the container: ToArray going out, a new RaiseEventList coming back.
 * IsReferenceHead is assigned directly.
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
internal sealed class ReferenceCollectionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaReferenceCollection, ReferenceCollection>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly ReferenceCollectionConverter _instance = new ReferenceCollectionConverter();
    // オブジェクトのインスタンスを返す。
    internal static ReferenceCollectionConverter Instance() => _instance;

    /// <summary>
    /// Items is enumerated without a null check, so the collection passed in must have a non-null
    /// Items. Version is set to 1.
    /// </summary>
    public MessagePackSerializeSchemaReferenceCollection Convert(ReferenceCollection item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaReferenceCollection()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            IsReferenceHead = item.IsReferenceHead,
            Items = item.Items.ToArray()
        };
    }

    /// <summary>
    /// Each load builds a new RaiseEventList from the record's array, together with the stored
    /// IsReferenceHead.
    /// </summary>
    public ReferenceCollection Convert(MessagePackSerializeSchemaReferenceCollection item)
    {
        if (item == null) return null;
        return new ReferenceCollection()
        {
            //今回追加又は削除要素無し
            IsReferenceHead = item.IsReferenceHead,
            Items = new Renrano.Utility.Collection.RaiseEventList<string>(item.Items)
        };
    }
}
