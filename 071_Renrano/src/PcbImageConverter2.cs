using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをイメージのオブジェクトに変換する。
/// </summary>
internal sealed class PcbImageConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbImage, PCB.Image>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static PcbImageConverter2 GetInstance() => instance;

    /// <summary>
    /// イメージのオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">イメージのオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaPcbImage Convert(PCB.Image? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            Name = item.Name,
            Width = item.Width,
            Height = item.Height,
            Angle = item.Angle,
            PointX = item.PointX,
            PointY = item.PointY,
            HexBinary = item.HexBinary,
            Layer = item.Layer,
            LayerType = item.LayerType,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマをイメージのオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>イメージのオブジェクト</returns>
    public PCB.Image Convert(MessagePackSerializeSchemaPcbImage item) => item switch
    {
        not null => new()
        {
            Name = item.Name,
            Width = item.Width,
            Height = item.Height,
            Angle = item.Angle,
            PointX = item.PointX,
            PointY = item.PointY,
            HexBinary = item.HexBinary,
            Layer = item.Layer,
            LayerType = item.LayerType,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public PcbImageConverter2() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly PcbImageConverter2 instance = new PcbImageConverter2();
}
