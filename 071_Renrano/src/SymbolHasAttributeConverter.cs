/*
 * Converts symbol attributes between SymbolHasAttribute and its MessagePack schema record in both
 * directions, using the single shared instance from Instance(). Path, InputType, Name, Value and
 * Visible are assigned directly. Unlike library attributes, there is no Local field and no nested
 * type to convert. Null input returns null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class SymbolHasAttributeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSymbolHasAttribute, SymbolHasAttribute>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly SymbolHasAttributeConverter _instance = new SymbolHasAttributeConverter();
    // オブジェクトのインスタンスを返す。
    internal static SymbolHasAttributeConverter Instance() => _instance;

    /// <summary>
    /// Version is set to 1 only here.
    /// </summary>
    public MessagePackSerializeSchemaSymbolHasAttribute Convert(SymbolHasAttribute item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaSymbolHasAttribute()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Path = item.Path,
            InputType = item.InputType,
            Name = item.Name,
            Value = item.Value,
            Visible = item.Visible
        };
    }

    /// <summary>
    /// Fields are restored one to one, and the record's Version is ignored.
    /// </summary>
    public SymbolHasAttribute Convert(MessagePackSerializeSchemaSymbolHasAttribute item)
    {
        if (item == null) return null;
        return new SymbolHasAttribute()
        {
            //今回追加又は削除要素無し
            Path = item.Path,
            InputType = item.InputType,
            Name = item.Name,
            Value = item.Value,
            Visible = item.Visible
        };
    }
}
