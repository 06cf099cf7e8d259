using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマを文字列のオブジェクトに変換する。
/// </summary>
internal sealed class AttributeTextConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAttributeText, PCB.AttributeText>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static AttributeTextConverter2 GetInstance() => instance;

    /// <summary>
    /// 文字列のオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">文字列のオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaPcbAttributeText Convert(PCB.AttributeText? item) => item switch
    {
        not null => new()
        {
            Version = 1,
            Attribute = item.Attribute,
            Visible = item.Visible,
            Path = item.Path,
            Content = item.Content,
            FontName = item.FontName,
            PointX = item.PointX,
            TextSizeX = item.TextSizeX,
            TextSizeY = item.TextSizeY,
            Angle = item.Angle,
            LineThickness = item.LineThickness,
            IsMirror = item.IsMirror,
            Italic = item.Italic,
            TextType = item.TextType,
            TextPitch = item.TextPitch,
            PointY = item.PointY,
            Align = item.Align,
            IsReversal = item.IsReversal,
            IsTextLocked = item.IsTextLocked,
            Layer = item.Layer,
            LayerType = item.LayerType,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// 逆シリアライズ用スキーマを文字列のオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>文字列のオブジェクト</returns>
    public PCB.AttributeText Convert(MessagePackSerializeSchemaPcbAttributeText item) => item switch
    {
        not null => new()
        {
            Attribute = item.Attribute,
            Visible = item.Visible,
            Path = item.Path,
            Content = item.Content,
            FontName = item.FontName,
            PointX = item.PointX,
            TextSizeX = item.TextSizeX,
            TextSizeY = item.TextSizeY,
            Angle = item.Angle,
            LineThickness = item.LineThickness,
            IsMirror = item.IsMirror,
            Italic = item.Italic,
            TextType = item.TextType,
            TextPitch = item.TextPitch,
            PointY = item.PointY,
            Align = item.Align,
            IsReversal = item.IsReversal,
            IsTextLocked = item.IsTextLocked,
            Layer = item.Layer,
            LayerType = item.LayerType,
            ID = item.ID
        },
        null => null
    };

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AttributeTextConverter2() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly AttributeTextConverter2 instance = new AttributeTextConverter2();
}
