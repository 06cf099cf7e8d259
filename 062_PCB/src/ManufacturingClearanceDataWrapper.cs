/*
 * Wraps board items as clearance-check items for manufacturing rule checks. ClearanceItemFactory
 * asks the rule-check setting for an item's manufacturing clearance type, reduces it to a bit type
 * and returns the matching wrapper. A type with no case yields null. The two wrapper classes here
 * have the same shape: they hold the data and answer hit tests from bounding rectangles widened by
 * a spacing. They report their layer through GetIndex and sort by item type, then center, then ID.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

internal sealed class ClearanceItemFactory
{
    /// <summary>
    /// The setting source is fixed at construction and is consulted on every CreateClearanceItem
    /// call.
    /// </summary>
    IManufacturingClearanceRuleCheckSetting _interface;

    internal ClearanceItemFactory(IManufacturingClearanceRuleCheckSetting f)
    {
        _interface = f;
    }

    /// <summary>
    /// Resist maps to PadClearanceItem. Callers must handle null when the bit type matches none of
    /// the seven cases.
    /// </summary>
    public IPcbClearanceItem CreateClearanceItem(AbstractData matchData)
    {
        switch (_interface.GetManufacturingClearanceType(matchData).ToBitType())
        {
            case PCBManufacturingClearanceType.BitType.Silk:

                return new SilkClearanceItem(matchData);

            case PCBManufacturingClearanceType.BitType.SilkText:

                return new SilkTextClearanceItem(matchData);

            case PCBManufacturingClearanceType.BitType.Resist:

                return new PadClearanceItem(matchData);

            case PCBManufacturingClearanceType.BitType.Copper:

                return new CopperClearanceItem(matchData);

            case PCBManufacturingClearanceType.BitType.CopperSilk:

                return new CopperSilkClearanceItem(matchData);

            case PCBManufacturingClearanceType.BitType.Drill:

                return new DrillClearanceItem(matchData);

            case PCBManufacturingClearanceType.BitType.Board:

                return new BoardClearanceItem(matchData);
        }

        return null;
    }
}

/// <summary>
/// Wraps one data item and reports it as the Resist clearance type.
/// </summary>
internal sealed class PadClearanceItem : IPcbClearanceItem, System.IComparable<IPcbClearanceItem>
{
    AbstractData _data;

    internal PadClearanceItem(AbstractData d)
    {
        _data = d;
    }

    public bool IsPadItem()
    {
        return _data.ItemType.IsPads();
    }
    public VectorsSet GetClearanceSetWithCutouts()
    {
        return _data.GetClearanceVectorsSetIncludingCutouts(0);
    }

    /// <summary>
    /// This is a coarse test on bounding rectangles only, with space as the allowed gap. It accepts
    /// any IPcbClearanceItem, not only pads.
    /// </summary>
    bool IPcbClearanceItem.IsHit(IPcbClearanceItem w, long space)
    {
        return GetBounds().IsHit(w.GetBounds(), space);
    }
    PCBManufacturingClearanceType IPcbClearanceItem.GetClearanceType()
    {
        return PCBManufacturingClearanceType.Resist;
    }
    /// <summary>
    /// The index is the data's shared layer, so items can be grouped per layer.
    /// </summary>
    int IPcbClearanceItem.GetIndex()
    {
        return _data.SharedLayer;
    }
    public System.Drawing.RectangleLClass GetBounds()
    {
        return _data.GetArea();
    }
    public AbstractData GetData()
    {
        return _data;
    }
    public PCBItemType GetItemType()
    {
        return _data.ItemType;
    }
    /// <summary>
    /// Orders items first by item bit type, then by center X, then by center Y, and lets ID break
    /// any remaining tie. For example, two items of the same type with centers (10,5) and (10,3)
    /// tie on X, and 5 against 3 gives a positive result, so this item sorts after the other.
    /// </summary>
    int System.IComparable<IPcbClearanceItem>.CompareTo(IPcbClearanceItem x)
    {
        var t1 = this.GetItemType();

        var t2 = x.GetItemType();

        if (t1 != t2)
        {
            var bit1 = t1.ToBitType();
            var bit2 = t2.ToBitType();
            return bit1.CompareTo(bit2);
        }
        else
        {
            var c1 = this.GetData().CenterPoint();
            var c2 = x.GetData().CenterPoint();

            if (c1.X != c2.X)
            {
                return c1.X.CompareTo(c2.X);
            }
            else if (c1.Y != c2.Y)
            {
                return c1.Y.CompareTo(c2.Y);
            }
            else
            {
                return this.GetData().ID.CompareTo(x.GetData().ID);
            }
        }
    }
}

/// <summary>
/// Works like PadClearanceItem, except that it reports the Copper clearance type and has no pad or
/// cutout helpers.
/// </summary>
internal sealed class CopperClearanceItem : IPcbClearanceItem, System.IComparable<IPcbClearanceItem>
{
    AbstractData _data;

    internal CopperClearanceItem(AbstractData d)
    {
        _data = d;
    }

    bool IPcbClearanceItem.IsHit(IPcbClearanceItem w, long space)
    {
        return GetBounds().IsHit(w.GetBounds(), space);
    }
    PCBManufacturingClearanceType IPcbClearanceItem.GetClearanceType()
    {
        return PCBManufacturingClearanceType.Copper;
    }
    int IPcbClearanceItem.GetIndex()
    {
        return _data.SharedLayer;
    }
    public System.Drawing.RectangleLClass GetBounds()
    {
        return _data.GetArea();
    }
    public AbstractData GetData()
    {
        return _data;
    }
    public PCBItemType GetItemType()
    {
        return _data.ItemType;
    }
    /// <summary>
    /// Uses the same ordering as PadClearanceItem, so a list that mixes both wrapper kinds sorts by
    /// one rule.
    /// </summary>
    int System.IComparable<IPcbClearanceItem>.CompareTo(IPcbClearanceItem x)
    {
        var t1 = this.GetItemType();

        var t2 = x.GetItemType();

        if (t1 != t2)
        {
            var bit1 = t1.ToBitType();
            var bit2 = t2.ToBitType();
            return bit1.CompareTo(bit2);
        }
        else
        {
            var c1 = this.GetData().CenterPoint();
            var c2 = x.GetData().CenterPoint();

            if (c1.X != c2.X)
            {
                return c1.X.CompareTo(c2.X);
            }
            else if (c1.Y != c2.Y)
            {
                return c1.Y.CompareTo(c2.Y);
            }
            else
            {
                return this.GetData().ID.CompareTo(x.GetData().ID);
            }
        }
    }
}
