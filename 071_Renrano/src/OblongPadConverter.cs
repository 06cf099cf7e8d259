using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをOblongPadオブジェクトに変換する。
/// </summary>
internal sealed class OblongPadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaOblongPad, PCB.OblongPad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static OblongPadConverter GetInstance() => instance;

    /// <summary>
    /// OblongPadオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">OblongPadオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaOblongPad Convert(PCB.OblongPad? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            Width = item.Width,
            Height = item.Height,
            Layer = item.Layer,
            LayerType = item.LayerType,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマをOblongPadオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>OblongPadオブジェクト</returns>
    public PCB.OblongPad Convert(MessagePackSerializeSchemaOblongPad item) => item switch
    {
        not null => new()
        {
            Width = item.Width,
            Height = item.Height,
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
    public OblongPadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly OblongPadConverter instance = new OblongPadConverter();
}
