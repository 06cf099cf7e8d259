using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをImitationPadオブジェクトに変換する。
/// </summary>
internal sealed class ImitationPadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaImitationPad, PCB.ImitationPad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static ImitationPadConverter GetInstance() => instance;

    /// <summary>
    /// ImitationPadオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">ImitationPadオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaImitationPad Convert(PCB.ImitationPad? item) => item switch
    {
        not null => new MessagePackSerializeSchemaImitationPad()
        {
            Version = 1,
            AdditionalSize = item.AdditionalSize,
            Layer = item.Layer,
            LayerType = item.LayerType,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマをImitationPadオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>ImitationPadオブジェクト</returns>
    public PCB.ImitationPad Convert(MessagePackSerializeSchemaImitationPad item) => item switch
    {
        not null => new PCB.ImitationPad()
        {
            AdditionalSize = item.AdditionalSize,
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
    public ImitationPadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly ImitationPadConverter instance = new ImitationPadConverter();
}
