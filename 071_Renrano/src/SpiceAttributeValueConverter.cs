/*
 * Converts the innermost Spice value, holding a StringValue and a BooleanValue, between
 * SpiceAttributeValue and its MessagePack schema record. LibraryHasSpiceValueConverter calls it
 * for its Value property. Both fields are assigned directly, and null input returns null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class SpiceAttributeValueConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataSpiceAttributeValue, SpiceAttributeValue>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly SpiceAttributeValueConverter _instance = new SpiceAttributeValueConverter();
    // オブジェクトのインスタンスを返す。
    internal static SpiceAttributeValueConverter Instance() => _instance;

    /// <summary>
    /// Both fields are written every time, each as it stands, and Version is fixed at 1.
    /// </summary>
    public MessagePackSerializeSchemaDataSpiceAttributeValue Convert(SpiceAttributeValue item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaDataSpiceAttributeValue()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            StringValue = item.StringValue,
            BooleanValue = item.BooleanValue
        };
    }

    /// <summary>
    /// The record's Version is not read back; only the two value fields are restored.
    /// </summary>
    public SpiceAttributeValue Convert(MessagePackSerializeSchemaDataSpiceAttributeValue item)
    {
        if (item == null) return null;
        return new SpiceAttributeValue()
        {
            //今回追加又は削除要素無し
            StringValue = item.StringValue,
            BooleanValue = item.BooleanValue
        };
    }
}
