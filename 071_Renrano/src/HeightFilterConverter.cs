/*
 * Converts a height filter's Max and Min between HeightFilter and its MessagePack schema record in
 * both directions, using one shared instance. Null maps to null. Both bounds are assigned as they
 * stand with no ordering or range check, so a filter with Min above Max is stored and restored as
 * is.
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
internal sealed class HeightFilterConverter : ISchemaInnerConverter<MessagePackSerializeSchemaHeightFilter, HeightFilter>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly HeightFilterConverter _instance = new HeightFilterConverter();
    // オブジェクトのインスタンスを返す。
    internal static HeightFilterConverter Instance() => _instance;

    /// <summary>
    /// Version is fixed at 1 in the output, and the reverse method does not read it.
    /// </summary>
    public MessagePackSerializeSchemaHeightFilter Convert(HeightFilter item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaHeightFilter()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Max = item.Max,
            Min = item.Min
        };
    }

    public HeightFilter Convert(MessagePackSerializeSchemaHeightFilter item)
    {
        if (item == null) return null;
        return new HeightFilter()
        {
            //今回追加又は削除要素無し
            Max = item.Max,
            Min = item.Min
        };
    }
}
