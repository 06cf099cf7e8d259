/*
 * Converts net junctions between Junction and its MessagePack schema record in both directions,
 * through the one static instance from Instance(). Both the net ID and the net name are carried,
 * along with position, size and InstanceID, each assigned directly. Null input returns null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class JunctionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaJunction, Junction>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly JunctionConverter _instance = new JunctionConverter();
    // オブジェクトのインスタンスを返す。
    internal static JunctionConverter Instance() => _instance;

    /// <summary>
    /// Only this direction writes Version, and it is always 1. NetID and NetName are stored side by
    /// side and not checked against each other, so a mismatched pair is kept as is.
    /// </summary>
    public MessagePackSerializeSchemaJunction Convert(Junction item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaJunction()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            NetID = item.NetID,
            PointX = item.PointX,
            PointY = item.PointY,
            NetName = item.NetName,
            Size = item.Size,
            InstanceID = item.InstanceID
        };
    }

    public Junction Convert(MessagePackSerializeSchemaJunction item)
    {
        if (item == null) return null;
        return new Junction()
        {
            //今回追加又は削除要素無し
            NetID = item.NetID,
            PointX = item.PointX,
            PointY = item.PointY,
            NetName = item.NetName,
            Size = item.Size,
            InstanceID = item.InstanceID
        };
    }
}
