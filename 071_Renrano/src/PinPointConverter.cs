/*
 * Converts pin points (a position with a net name and InstanceID) between PinPoint and its
 * MessagePack schema record, through one static converter instance. Both methods return null on
 * null and otherwise assign the four fields directly.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class PinPointConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPinPoint, PinPoint>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly PinPointConverter _instance = new PinPointConverter();
    // オブジェクトのインスタンスを返す。
    internal static PinPointConverter Instance() => _instance;

    /// <summary>
    /// Version 1 is added only on this side. A field added to PinPoint needs a matching line here
    /// and in the reverse method, or it is lost on save or load.
    /// </summary>
    public MessagePackSerializeSchemaPinPoint Convert(PinPoint item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaPinPoint()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            PointX = item.PointX,
            PointY = item.PointY,
            NetName = item.NetName,
            InstanceID = item.InstanceID
        };
    }

    public PinPoint Convert(MessagePackSerializeSchemaPinPoint item)
    {
        if (item == null) return null;
        return new PinPoint()
        {
            //今回追加又は削除要素無し
            PointX = item.PointX,
            PointY = item.PointY,
            NetName = item.NetName,
            InstanceID = item.InstanceID
        };
    }
}
