using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをSquarePadオブジェクトに変換する。
/// </summary>
internal sealed class SquarePadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSquarePad, PCB.SquarePad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static SquarePadConverter GetInstance() => instance;

    /// <summary>
    /// SquarePadオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">SquarePadオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaSquarePad Convert(PCB.SquarePad? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            Diameter = item.Diameter,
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
    /// 逆シリアライズ用スキーマをSquarePadオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>SquarePadオブジェクト</returns>
    public PCB.SquarePad Convert(MessagePackSerializeSchemaSquarePad item) => item switch
    {
        not null => new()
        {
            Diameter = item.Diameter,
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
    public SquarePadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly SquarePadConverter instance = new SquarePadConverter();
}
