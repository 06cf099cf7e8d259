/*
 * Converts images between the Image model and its MessagePack schema record, in both directions,
 * through a single shared converter instance. Name, size, angle, position, the HexBinary payload
 * and InstanceID are each assigned directly, and a null argument returns null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class ImageConverter : ISchemaInnerConverter<MessagePackSerializeSchemaImage, Image>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly ImageConverter _instance = new ImageConverter();
    // オブジェクトのインスタンスを返す。
    internal static ImageConverter Instance() => _instance;

    /// <summary>
    /// The output is stamped with Version 1. HexBinary is assigned without decoding or re-encoding,
    /// so the record holds whatever form the model holds, and reading back assigns it the same way.
    /// </summary>
    public MessagePackSerializeSchemaImage Convert(Image item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaImage()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            Name = item.Name,
            Width = item.Width,
            Height = item.Height,
            Angle = item.Angle,
            PointX = item.PointX,
            PointY = item.PointY,
            HexBinary = item.HexBinary,
            InstanceID = item.InstanceID
        };
    }

    public Image Convert(MessagePackSerializeSchemaImage item)
    {
        if (item == null) return null;
        return new Image()
        {
            //今回追加又は削除要素無し
            Name = item.Name,
            Width = item.Width,
            Height = item.Height,
            Angle = item.Angle,
            PointX = item.PointX,
            PointY = item.PointY,
            HexBinary = item.HexBinary,
            InstanceID = item.InstanceID
        };
    }
}
