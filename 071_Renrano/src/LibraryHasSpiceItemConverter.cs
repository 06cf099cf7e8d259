/*
 * Converts a Spice item, which holds a list of attributes, between LibraryHasSpiceItem and its
 * MessagePack schema record. Each attribute is converted through
 * LibraryHasSpiceAttributeConverter. The two directions treat a missing list differently, and a
 * null item gives null in both.
 */
using System;
using System.Linq;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System.Text;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class LibraryHasSpiceItemConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataLibraryHasSpiceItem, LibraryHasSpiceItem>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly LibraryHasSpiceItemConverter _instance = new LibraryHasSpiceItemConverter();
    // オブジェクトのインスタンスを返す。
    internal static LibraryHasSpiceItemConverter Instance() => _instance;

    /// <summary>
    /// A null Attributes list stays null in the record. Otherwise the attributes are converted in
    /// order into an array: a list of three gives an array of three, and a null entry becomes a
    /// null element.
    /// </summary>
    public MessagePackSerializeSchemaDataLibraryHasSpiceItem Convert(LibraryHasSpiceItem item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaDataLibraryHasSpiceItem()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Attributes = item.Attributes?.Select(LibraryHasSpiceAttributeConverter.Instance().Convert).ToArray()
        };
    }

    /// <summary>
    /// A null Attributes array becomes an empty RaiseEventList rather than null, so a round trip
    /// turns a null list into an empty one. Each present element is converted in order.
    /// </summary>
    public LibraryHasSpiceItem Convert(MessagePackSerializeSchemaDataLibraryHasSpiceItem item)
    {
        if (item == null) return null;
        return new LibraryHasSpiceItem()
        {
            //今回追加又は削除要素無し
            Attributes = new Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute>(item.Attributes?.Select(LibraryHasSpiceAttributeConverter.Instance().Convert) ?? Enumerable.Empty<LibraryHasSpiceAttribute>())
        };
    }
}
