using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをRoundPadオブジェクトに変換する。
/// </summary>
internal sealed class RoundPadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRoundPad, PCB.RoundPad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static RoundPadConverter GetInstance() => instance;

    /// <summary>
    /// RoundPadオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">RoundPadオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaRoundPad Convert(PCB.RoundPad? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            Diameter = item.Diameter,
            Layer = item.Layer,
            LayerType = item.LayerType,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマをRoundPadオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>RoundPadオブジェクト</returns>
    public PCB.RoundPad Convert(MessagePackSerializeSchemaRoundPad item) => item switch
    {
        not null => new()
        {
            Diameter = item.Diameter,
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
    public RoundPadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly RoundPadConverter instance = new RoundPadConverter();
}
