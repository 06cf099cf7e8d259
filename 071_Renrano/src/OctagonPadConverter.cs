using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをOctagonPadオブジェクトに変換する。
/// </summary>
internal sealed class OctagonPadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaOctagonPad, PCB.OctagonPad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static OctagonPadConverter GetInstance() => instance;

    /// <summary>
    /// OctagonPadオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">OctagonPadオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaOctagonPad Convert(PCB.OctagonPad? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            ChamferLength = item.ChamferLength,
            Width = item.Width,
            Height = item.Height,
            RectRadius = item.RectRadius,
            Layer = item.Layer,
            LayerType = item.LayerType,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマをOctagonPadオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>OctagonPadオブジェクト</returns>
    public PCB.OctagonPad Convert(MessagePackSerializeSchemaOctagonPad item) => item switch
    {
        not null => new()
        {
            ChamferLength = item.ChamferLength,
            Width = item.Width,
            Height = item.Height,
            RectRadius = item.RectRadius,
            Layer = item.Layer,
            LayerType = item.LayerType,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public OctagonPadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly OctagonPadConverter instance = new OctagonPadConverter();
}
