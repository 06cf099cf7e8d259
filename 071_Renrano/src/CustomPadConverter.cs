using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをCustomPadオブジェクトに変換する。
/// </summary>
internal sealed class CustomPadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCustomPad, PCB.CustomPad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static CustomPadConverter GetInstance() => instance;

    /// <summary>
    /// CustomPadオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">CustomPadオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaCustomPad Convert(PCB.CustomPad? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            PathVertexes = item.PathVertexes?
                .Select(AbstractPathVertexSchemaConverter.GetInstance().Convert)
                .ToArray(),
            Layer = item.Layer,
            LayerType = item.LayerType,
            OffsetX = item.OffsetX,
            OffsetY = item.OffsetY,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマをCustomPadオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>CustomPadオブジェクト</returns>
    public PCB.CustomPad Convert(MessagePackSerializeSchemaCustomPad item) => item switch
    {
        not null => new()
        {
            PathVertexes = new(item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<PCB.AbstractPathVertex>()),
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
    public CustomPadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly CustomPadConverter instance = new CustomPadConverter();
}
