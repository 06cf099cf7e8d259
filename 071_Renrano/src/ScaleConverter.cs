/*
 * Converts a scale, held as Numerator and Denominator, between Scale and its MessagePack schema
 * record in both directions, through one shared instance. The two parts are assigned separately
 * with no reduction or division, so 2 over 4 is stored as 2 and 4, and a zero Denominator passes
 * through too.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class ScaleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaScale, Scale>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly ScaleConverter _instance = new ScaleConverter();
    // オブジェクトのインスタンスを返す。
    internal static ScaleConverter Instance() => _instance;

    /// <summary>
    /// Version 1 is written only here and is not read back.
    /// </summary>
    public MessagePackSerializeSchemaScale Convert(Scale item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaScale()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Numerator = item.Numerator,
            Denominator = item.Denominator
        };
    }

    public Scale Convert(MessagePackSerializeSchemaScale item)
    {
        if (item == null) return null;
        return new Scale()
        {
            //今回追加又は削除要素無し
            Numerator = item.Numerator,
            Denominator = item.Denominator
        };
    }
}
