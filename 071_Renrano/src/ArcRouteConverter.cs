using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマを円弧配線のオブジェクトに変換する。
/// </summary>
internal sealed class ArcRouteConverter : ISchemaInnerConverter<MessagePackSerializeSchemaArcRoute, PCB.ArcRoute>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static ArcRouteConverter GetInstance() => instance;

    /// <summary>
    /// 円弧配線のオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">円弧配線のオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaArcRoute Convert(PCB.ArcRoute? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            CenterX = item.CenterX,
            CenterY = item.CenterY,
            Radius = item.Radius,
            LineThickness = item.LineThickness,
            StartPointX = item.StartPointX,
            StartPointY = item.StartPointY,
            EndPointX = item.EndPointX,
            EndPointY = item.EndPointY,
            IsClockwise = item.IsClockwise,
            NetName = item.NetName,
            Layer = item.Layer,
            LayerType = item.LayerType,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマを円弧配線のオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>円弧配線のオブジェクト</returns>
    public PCB.ArcRoute Convert(MessagePackSerializeSchemaArcRoute item) => item switch
    {
        not null => new()
        {
            CenterX = item.CenterX,
            CenterY = item.CenterY,
            Radius = item.Radius,
            LineThickness = item.LineThickness,
            StartPointX = item.StartPointX,
            StartPointY = item.StartPointY,
            EndPointX = item.EndPointX,
            EndPointY = item.EndPointY,
            IsClockwise = item.IsClockwise,
            NetName = item.NetName,
            Layer = item.Layer,
            LayerType = item.LayerType,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ArcRouteConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly ArcRouteConverter instance = new ArcRouteConverter();
}
