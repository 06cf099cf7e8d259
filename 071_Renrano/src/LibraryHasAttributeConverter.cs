/*
 * Converts library attributes between LibraryHasAttribute and its MessagePack schema record in
 * both directions. Plain fields are assigned directly, while the nested Type is passed to
 * LibraryHasAttributeTypeConverter's shared instance. That converter returns null for a null Type,
 * so an attribute without a type converts without error. Null input to either method returns null.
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
internal sealed class LibraryHasAttributeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasAttribute, LibraryHasAttribute>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly LibraryHasAttributeConverter _instance = new LibraryHasAttributeConverter();
    // オブジェクトのインスタンスを返す。
    internal static LibraryHasAttributeConverter Instance() => _instance;

    /// <summary>
    /// Version is set to 1 on this record, and the nested type converter stamps its own record with
    /// Version 1, so both levels carry a version.
    /// </summary>
    public MessagePackSerializeSchemaLibraryHasAttribute Convert(LibraryHasAttribute item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaLibraryHasAttribute()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Path = item.Path,
            InputType = item.InputType,
            Name = item.Name,
            Value = item.Value,
            Visible = item.Visible,
            Local = item.Local,
            Type = LibraryHasAttributeTypeConverter.Instance().Convert(item.Type)
        };
    }

    /// <summary>
    /// Reading back ignores the Version of both the outer and the nested record; every other field,
    /// including Local, is restored.
    /// </summary>
    public LibraryHasAttribute Convert(MessagePackSerializeSchemaLibraryHasAttribute item)
    {
        if (item == null) return null;
        return new LibraryHasAttribute()
        {
            //今回追加又は削除要素無し
            Path = item.Path,
            InputType = item.InputType,
            Name = item.Name,
            Value = item.Value,
            Visible = item.Visible,
            Local = item.Local,
            Type = LibraryHasAttributeTypeConverter.Instance().Convert(item.Type)
        };
    }
}
