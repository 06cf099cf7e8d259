/*
 * Wraps a board data object as an item for manufacturing clearance checks. The base class reads
 * the layer, bounds, item type and the object itself from the wrapped data, and each sealed
 * subclass only fixes the clearance type the item belongs to. An overlap test passes both items'
 * bounds and the clearance distance to RectangleLClass_.IsHit. Items are ordered by item type
 * bits, then center X, then center Y, then ID.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

/// <summary>
/// 製造クリアランスチェック対象オブジェクトの基底クラス
/// </summary>
internal abstract class ClearanceObjectBase : IPcbClearanceItem, IComparable<IPcbClearanceItem>
{
    /// <summary>
    /// 対象オブジェクト
    /// </summary>
    private AbstractData _data;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="p">対象オブジェクト</param>
    public ClearanceObjectBase(AbstractData p)
    {
        // The wrapped object is stored as given, and every query below reads from it when called.
        _data = p;
    }

    /// <summary>
    /// クリアランス種類を取得
    /// </summary>
    /// <returns>クリアランス種類</returns>
    public abstract PCBManufacturingClearanceType GetClearanceType();

    /// <summary>
    /// レイヤー番号を取得
    /// </summary>
    /// <returns>レイヤー番号</returns>
    int IPcbClearanceItem.GetIndex()
    {
        // This is an explicit interface implementation, so the layer number is reachable only
        // through an IPcbClearanceItem reference. It returns the wrapped object's SharedLayer.
        return _data.SharedLayer;
    }

    /// <summary>
    /// 範囲を取得
    /// </summary>
    /// <returns>範囲</returns>
    public RectangleLClass GetBounds()
    {
        return _data.GetArea();
    }

    /// <summary>
    /// 対象オブジェクトを取得
    /// </summary>
    /// <returns>対象オブジェクト</returns>
    public AbstractData GetData()
    {
        return _data;
    }

    /// <summary>
    /// アイテムタイプを取得
    /// </summary>
    /// <returns>アイテムタイプ</returns>
    public PCBItemType GetItemType()
    {
        return _data.ItemType;
    }

    /// <summary>
    /// 指定したクリアランスで範囲が重なるか
    /// </summary>
    /// <param name="p">比較対象</param>
    /// <param name="x">クリアランス</param>
    /// <returns>重なるかどうか</returns>
    public bool IsHit(IPcbClearanceItem p, long x)
    {
        // Both rectangles come from GetArea of the wrapped objects, and x is passed through
        // unchanged as the clearance distance.
        return RectangleLClass_.IsHit(GetBounds(), p.GetBounds(), x);
    }

    /// <summary>
    /// アイテムタイプ、中心座標、idの順で比較
    /// </summary>
    /// <param name="p">比較対象</param>
    /// <returns>比較結果</returns>
    int IComparable<IPcbClearanceItem>.CompareTo(IPcbClearanceItem p)
    {
        PCBItemType own_type = GetItemType();
        PCBItemType other_type = p.GetItemType();
        if (own_type != other_type)
        {
            // Items of different types are ordered by their BitType values, so the type always
            // outranks position. Coordinates are compared only between items of the same type.
            return own_type.ToBitType().CompareTo(other_type.ToBitType());
        }

        // Example: two items of the same type with centers (10,5) and (10,7) have equal X, so the
        // Y comparison returns a negative value and the first item sorts earlier.
        PointL own_center = GetData().CenterPoint();
        PointL other_center = p.GetData().CenterPoint();
        if (own_center.X != other_center.X)
        {
            return own_center.X.CompareTo(other_center.X);
        }
        if (own_center.Y != other_center.Y)
        {
            return own_center.Y.CompareTo(other_center.Y);
        }

        // Same type and same center: the ID decides, and the result is 0 only when both IDs are
        // equal.
        return GetData().ID.CompareTo(p.GetData().ID);
    }
}

/// <summary>
/// 基板外形のクリアランス対象
/// </summary>
internal sealed class BoardClearanceItem : ClearanceObjectBase
{
    public BoardClearanceItem(AbstractData p) : base(p)
    {
    }

    /// <summary>
    /// Each subclass differs from the others only in this constant; layer, bounds and ordering all
    /// come from the wrapped object.
    /// </summary>
    public override PCBManufacturingClearanceType GetClearanceType()
    {
        return PCBManufacturingClearanceType.Board;
    }
}

/// <summary>
/// ドリルのクリアランス対象
/// </summary>
internal sealed class DrillClearanceItem : ClearanceObjectBase
{
    public DrillClearanceItem(AbstractData p) : base(p)
    {
    }

    public override PCBManufacturingClearanceType GetClearanceType()
    {
        return PCBManufacturingClearanceType.Drill;
    }
}

/// <summary>
/// シルクのクリアランス対象
/// </summary>
internal sealed class SilkClearanceItem : ClearanceObjectBase
{
    public SilkClearanceItem(AbstractData p) : base(p)
    {
    }

    public override PCBManufacturingClearanceType GetClearanceType()
    {
        return PCBManufacturingClearanceType.Silk;
    }
}

/// <summary>
/// シルク文字のクリアランス対象
/// </summary>
internal sealed class SilkTextClearanceItem : ClearanceObjectBase
{
    public SilkTextClearanceItem(AbstractData p) : base(p)
    {
    }

    public override PCBManufacturingClearanceType GetClearanceType()
    {
        return PCBManufacturingClearanceType.SilkText;
    }
}

/// <summary>
/// 銅箔とシルクのクリアランス対象
/// </summary>
internal sealed class CopperSilkClearanceItem : ClearanceObjectBase
{
    public CopperSilkClearanceItem(AbstractData p) : base(p)
    {
    }

    public override PCBManufacturingClearanceType GetClearanceType()
    {
        return PCBManufacturingClearanceType.CopperSilk;
    }
}
