using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをDonutPadオブジェクトに変換する。
/// </summary>
internal sealed class DonutPadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDonutPad, PCB.DonutPad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static DonutPadConverter GetInstance() => instance;

    /// <summary>
    /// DonutPadオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">DonutPadオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaDonutPad Convert(PCB.DonutPad? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            Diameter = item.Diameter,
            InnerDiameter = item.InnerDiameter,
            Layer = item.Layer,
            LayerType = item.LayerType,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマをDonutPadオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>DonutPadオブジェクト</returns>
    public PCB.DonutPad Convert(MessagePackSerializeSchemaDonutPad item) => item switch
    {
        not null => new()
        {
            Diameter = item.Diameter,
            InnerDiameter = item.InnerDiameter,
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
    public DonutPadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly DonutPadConverter instance = new DonutPadConverter();
}
