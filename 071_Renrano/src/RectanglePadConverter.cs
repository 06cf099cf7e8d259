/*
 * Maps rectangle pads to and from schema, first handing the octagon subtype to OctagonPadConverter
 * so its chamfer length is kept, then copying the rectangle fields itself. Both directions test
 * for the octagon type before the general non-null case; the reverse order would write an octagon
 * as a plain rectangle.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをRectanglePadオブジェクトに変換する。
/// </summary>
internal sealed class RectanglePadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRectanglePad, PCB.RectanglePad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static RectanglePadConverter GetInstance() => instance;

    /// <summary>
    /// RectanglePadオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">RectanglePadオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaRectanglePad Convert(PCB.RectanglePad? item)
    {
        // AbstractPadConverter sends every RectanglePad here, including octagons, so this switch
        // is where the octagon split happens.
        switch (item)
        {
            case PCB.OctagonPad octagon:
                return OctagonPadConverter.GetInstance().Convert(octagon);
            case not null:
                // Width, height and corner radius are copied along with the shared pad fields,
                // tagged with schema version 1.
                return new MessagePackSerializeSchemaRectanglePad()
                {
                    Version = 1,
                    Width = item.Width,
                    Height = item.Height,
                    RectRadius = item.RectRadius,
                    Layer = item.Layer,
                    LayerType = item.LayerType,
                    OffsetX = item.OffsetX,
                    OffsetY = item.OffsetY,
                    ID = item.ID
                };
            // A null item lands here; the debug hook runs and null is returned.
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// 逆シリアライズ用スキーマをRectanglePadオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>RectanglePadオブジェクト</returns>
    public PCB.RectanglePad Convert(MessagePackSerializeSchemaRectanglePad item)
    {
        // Mirrors the outgoing switch: an octagon schema becomes a PCB.OctagonPad, any other
        // non-null schema becomes a plain PCB.RectanglePad, and null gives null after the debug
        // hook.
        switch (item)
        {
            case MessagePackSerializeSchemaOctagonPad octagon:
                return OctagonPadConverter.GetInstance().Convert(octagon);
            case not null:
                return new PCB.RectanglePad()
                {
                    Width = item.Width,
                    Height = item.Height,
                    RectRadius = item.RectRadius,
                    Layer = item.Layer,
                    LayerType = item.LayerType,
                    OffsetX = item.OffsetX,
                    OffsetY = item.OffsetY,
                    ID = item.ID
                };
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public RectanglePadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly RectanglePadConverter instance = new RectanglePadConverter();
}
