/*
 * Converts a Spice value, a ValueType plus an inner Value, between LibraryHasSpiceValue and its
 * MessagePack schema record. ValueType is assigned directly, while the inner Value goes through
 * SpiceAttributeValueConverter's shared instance, which maps null to null.
 * LibraryHasSpiceAttributeConverter calls this converter for its own Value.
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
internal sealed class LibraryHasSpiceValueConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataLibraryHasSpiceValue, LibraryHasSpiceValue>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly LibraryHasSpiceValueConverter _instance = new LibraryHasSpiceValueConverter();
    // オブジェクトのインスタンスを返す。
    internal static LibraryHasSpiceValueConverter Instance() => _instance;

    /// <summary>
    /// Version 1 is written here, and again by the inner converter on its nested record.
    /// </summary>
    public MessagePackSerializeSchemaDataLibraryHasSpiceValue Convert(LibraryHasSpiceValue item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaDataLibraryHasSpiceValue()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            ValueType = item.ValueType,
            Value = SpiceAttributeValueConverter.Instance().Convert(item.Value)
        };
    }

    /// <summary>
    /// ValueType and the inner value are restored independently; nothing here checks that they
    /// agree.
    /// </summary>
    public LibraryHasSpiceValue Convert(MessagePackSerializeSchemaDataLibraryHasSpiceValue item)
    {
        if (item == null) return null;
        return new LibraryHasSpiceValue()
        {
            //今回追加又は削除要素無し
            ValueType = item.ValueType,
            Value = SpiceAttributeValueConverter.Instance().Convert(item.Value)
        };
    }
}
