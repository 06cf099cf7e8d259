/*
 * Converts attribute type descriptors (Category, Type and Key) between LibraryHasAttributeType and
 * its MessagePack schema record. LibraryHasAttributeConverter calls both methods for its nested
 * Type property, so a null here becomes a null Type there. Each method returns null on null and
 * otherwise assigns the three fields directly.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class LibraryHasAttributeTypeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasAttributeType, LibraryHasAttributeType>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly LibraryHasAttributeTypeConverter _instance = new LibraryHasAttributeTypeConverter();
    // オブジェクトのインスタンスを返す。
    internal static LibraryHasAttributeTypeConverter Instance() => _instance;

    /// <summary>
    /// Version is fixed at 1 for the output record and is not read back by the reverse method.
    /// </summary>
    public MessagePackSerializeSchemaLibraryHasAttributeType Convert(LibraryHasAttributeType item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaLibraryHasAttributeType()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Category = item.Category,
            Type = item.Type,
            Key = item.Key
        };
    }

    public LibraryHasAttributeType Convert(MessagePackSerializeSchemaLibraryHasAttributeType item)
    {
        if (item == null) return null;
        return new LibraryHasAttributeType()
        {
            //今回追加又は削除要素無し
            Category = item.Category,
            Type = item.Type,
            Key = item.Key
        };
    }
}
