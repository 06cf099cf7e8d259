/*
 * Maps a control point's coordinates and instance ID between ControlPoint and its MessagePack
 * schema record, in both directions, through one shared converter instance. A null argument
 * returns null. Otherwise PointX, PointY and InstanceID are assigned field for field, with no
 * rounding or range checks.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class ControlPointConverter : ISchemaInnerConverter<MessagePackSerializeSchemaControlPoint, ControlPoint>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly ControlPointConverter _instance = new ControlPointConverter();
    // オブジェクトのインスタンスを返す。
    internal static ControlPointConverter Instance() => _instance;

    /// <summary>
    /// Version 1 is written only on the way to the schema; the reverse method has no use for it.
    /// </summary>
    public MessagePackSerializeSchemaControlPoint Convert(ControlPoint item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaControlPoint()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            PointX = item.PointX,
            PointY = item.PointY,
            InstanceID = item.InstanceID
        };
    }

    public ControlPoint Convert(MessagePackSerializeSchemaControlPoint item)
    {
        if (item == null) return null;
        return new ControlPoint()
        {
            //今回追加又は削除要素無し
            PointX = item.PointX,
            PointY = item.PointY,
            InstanceID = item.InstanceID
        };
    }
}
