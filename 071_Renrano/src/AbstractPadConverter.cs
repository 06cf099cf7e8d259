/*
 * Maps pad objects to and from MessagePack schema types by dispatching on runtime type to the
 * per-shape converters, each reached through its shared GetInstance singleton. In both directions
 * the switch order decides the outcome, since the first matching case wins. An octagon pad is not
 * listed here: the RectanglePad case catches it, and RectanglePadConverter routes it on to
 * OctagonPadConverter. Only the object-to-schema direction has a fallback for a pad of no listed
 * shape.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをパッドのオブジェクトに変換する。
/// </summary>
internal sealed class AbstractPadConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractPad, PCB.AbstractPad>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static AbstractPadConverter GetInstance() => instance;

    /// <summary>
    /// パッドのオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">パッドのオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaAbstractPad Convert(PCB.AbstractPad? item)
    {
        // Keep a derived shape above its base in this list; moving a base type higher would send
        // derived pads to the base converter and drop their own fields.
        switch (item)
        {
            case PCB.ImitationPad vSide:
                return ImitationPadConverter.GetInstance().Convert(vSide);
            case PCB.CustomPad custom:
                return CustomPadConverter.GetInstance().Convert(custom);
            // For example, an OctagonPad stops here and is forwarded by RectanglePadConverter,
            // which keeps its chamfer length.
            case PCB.RectanglePad rectangle:
                return RectanglePadConverter.GetInstance().Convert(rectangle);
            case PCB.OblongPad oblong:
                return OblongPadConverter.GetInstance().Convert(oblong);
            case PCB.DonutPad donut:
                return DonutPadConverter.GetInstance().Convert(donut);
            case PCB.SquarePad square:
                return SquarePadConverter.GetInstance().Convert(square);
            case PCB.RoundPad round:
                return RoundPadConverter.GetInstance().Convert(round);
            case not null:
                // An unlisted pad kind keeps only its layer, offsets and ID, tagged with schema
                // version 1.
                return new MessagePackSerializeSchemaAbstractPad()
                {
                    Version = 1,
                    Layer = item.Layer,
                    LayerType = item.LayerType,
                    OffsetX = item.OffsetX,
                    OffsetY = item.OffsetY,
                    ID = item.ID
                };
            // Only a null item arrives here; the debug hook fires before null is returned.
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// 逆シリアライズ用スキーマをパッドのオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>パッドのオブジェクト</returns>
    public PCB.AbstractPad Convert(MessagePackSerializeSchemaAbstractPad item)
    {
        // A base-typed schema, like the one the fallback above writes, matches no case and becomes
        // null after the debug hook. Octagon schemas reach their converter through the rectangle
        // case.
        switch (item)
        {
            case MessagePackSerializeSchemaImitationPad castedItem:
                return ImitationPadConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaCustomPad castedItem:
                return CustomPadConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaRectanglePad castedItem:
                return RectanglePadConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaOblongPad castedItem:
                return OblongPadConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaDonutPad castedItem:
                return DonutPadConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaSquarePad castedItem:
                return SquarePadConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaRoundPad castedItem:
                return RoundPadConverter.GetInstance().Convert(castedItem);
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AbstractPadConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly AbstractPadConverter instance = new AbstractPadConverter();
}
