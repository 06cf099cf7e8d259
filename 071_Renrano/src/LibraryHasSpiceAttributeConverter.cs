/*
 * Converts one Spice attribute, a Key plus a Value, between LibraryHasSpiceAttribute and its
 * MessagePack schema record. The Value goes through LibraryHasSpiceValueConverter, which in turn
 * converts its own inner Value with SpiceAttributeValueConverter, so one call walks three levels.
 * A null at any level comes back as null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System.Text;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class LibraryHasSpiceAttributeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataLibraryHasSpiceAttribute, LibraryHasSpiceAttribute>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly LibraryHasSpiceAttributeConverter _instance = new LibraryHasSpiceAttributeConverter();
    // オブジェクトのインスタンスを返す。
    internal static LibraryHasSpiceAttributeConverter Instance() => _instance;

    /// <summary>
    /// Each level sets Version 1 on its own record, so the saved attribute carries three version
    /// fields.
    /// </summary>
    public MessagePackSerializeSchemaDataLibraryHasSpiceAttribute Convert(LibraryHasSpiceAttribute item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaDataLibraryHasSpiceAttribute()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Key = item.Key,
            Value = LibraryHasSpiceValueConverter.Instance().Convert(item.Value)
        };
    }

    /// <summary>
    /// Key is assigned directly; the nested Value is rebuilt through the same converter chain in
    /// reverse.
    /// </summary>
    public LibraryHasSpiceAttribute Convert(MessagePackSerializeSchemaDataLibraryHasSpiceAttribute item)
    {
        if (item == null) return null;
        return new LibraryHasSpiceAttribute()
        {
            //今回追加又は削除要素無し
            Key = item.Key,
            Value = LibraryHasSpiceValueConverter.Instance().Convert(item.Value)
        };
    }
}
