/*
 * Maps drill objects to and from their MessagePack schema types by dispatching on runtime type to
 * the converter for each concrete drill shape. Each converter is reached through its shared
 * GetInstance singleton. Each direction is a single switch, and the order of its cases decides
 * which converter runs. Only the object-to-schema direction has a fallback for a drill of no
 * listed shape.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using PCB = Renrano.Data.PCB;

/// <summary>
/// 逆シリアライズ用スキーマをドリル穴のオブジェクトに変換する。
/// </summary>
internal sealed class AbstractDrillConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractDrill, PCB.AbstractDrill>, ISchemaConverter
{
    /// <summary>
    /// インスタンスを取得する。
    /// </summary>
    /// <returns>インスタンス</returns>
    internal static AbstractDrillConverter GetInstance() => instance;

    /// <summary>
    /// ドリル穴のオブジェクトを逆シリアライズ用スキーマに変換する。
    /// </summary>
    /// <param name="item">ドリル穴のオブジェクト</param>
    /// <returns>逆シリアライズ用スキーマ</returns>
    public MessagePackSerializeSchemaAbstractDrill Convert(PCB.AbstractDrill? item)
    {
        // Cases are tried top to bottom and the first type that matches wins, so a shape that
        // derives from another listed shape must sit above it.
        switch (item)
        {
            case PCB.RectangleDrill rectangle:
                return RectangleDrillConverter.GetInstance().Convert(rectangle);
            case PCB.SlotDrill slot:
                return SlotDrillConverter.GetInstance().Convert(slot);
            case PCB.SquareDrill square:
                return SquareDrillConverter.GetInstance().Convert(square);
            case PCB.RoundDrill round:
                return RoundDrillConverter.GetInstance().Convert(round);
            case not null:
                // An unlisted drill kind keeps only the fields shared by every drill, tagged with
                // schema version 1.
                return new MessagePackSerializeSchemaAbstractDrill()
                {
                    Version = 1,
                    Plated = item.Plated,
                    PlusTolerance = item.PlusTolerance,
                    MinusTolerance = item.MinusTolerance,
                    ID = item.ID
                };
            // Only a null item reaches this branch; the debug hook fires and null is returned.
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// 逆シリアライズ用スキーマをドリル穴のオブジェクトに変換する。
    /// </summary>
    /// <param name="item">逆シリアライズ用スキーマ</param>
    /// <returns>ドリル穴のオブジェクト</returns>
    public PCB.AbstractDrill Convert(MessagePackSerializeSchemaAbstractDrill item)
    {
        // A schema whose runtime type is the base class, as the fallback above writes, matches no
        // case here and comes back as null after the debug hook.
        switch (item)
        {
            case MessagePackSerializeSchemaRectangleDrill castedItem:
                return RectangleDrillConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaSlotDrill castedItem:
                return SlotDrillConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaSquareDrill castedItem:
                return SquareDrillConverter.GetInstance().Convert(castedItem);
            case MessagePackSerializeSchemaRoundDrill castedItem:
                return RoundDrillConverter.GetInstance().Convert(castedItem);
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AbstractDrillConverter() { }

    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly AbstractDrillConverter instance = new AbstractDrillConverter();
}
