/*
 * Four same-net clearance wrappers around a board object, as created by the clearance item
 * factory. Each reports the object's shared layer, area, ID as priority and item kind. Each tests
 * clearance on the areas and treats two objects as the same net only when both carry the same
 * non-empty net name. They differ in clearance type: copper and route items return a fixed type,
 * while drill and pad items ask the wrapped object for the given network.
 */
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Type = Renrano.Type;

/// <summary>
/// Wraps the objects that the factory classifies as plain route objects.
/// </summary>
internal sealed class CopperClearanceItem2 : IPcbSameNetItem
{
    private readonly AbstractData m_oobj;

    public CopperClearanceItem2(AbstractData xObj)
    {
        m_oobj = xObj;
    }

    /// <summary>
    /// Compares only the rectangles returned by GetArea, widened by the clearance margin, not the
    /// exact shapes.
    /// </summary>
    public bool CheckClearance(IPcbSameNetItem data, long checkclearance)
    {
        return RectangleLClass_.IsHit(GetRegion(), data.GetRegion(), checkclearance);
    }

    /// <summary>
    /// The network ID is ignored; every copper item reports Copper.
    /// </summary>
    public PCBSameNetClearanceType GetSameNetClearanceType(int networkID)
    {
        return PCBSameNetClearanceType.Copper;
    }
    public int GetSharedLayer() => m_oobj.SharedLayer;

    public RectangleLClass GetRegion() => m_oobj.GetArea();

    public AbstractData GetItemData() => m_oobj;

    public Type.PCBItemType GetKind() => m_oobj.ItemType;

    public int GetPriority()
    {
        return m_oobj.ID;
    }

    /// <summary>
    /// Empty net names never match, not even each other, so objects without a net are not treated
    /// as one net.
    /// </summary>
    public bool IsSameNet(IPcbSameNetItem xNearBy)
    {
        var self = GetItemData();

        var other = xNearBy.GetItemData();

        if (self.SharedNetName.IsEmpty())
        {
            return false;
        }
        if (other.SharedNetName.IsEmpty())
        {
            return false;
        }

        if (self.SharedNetName != other.SharedNetName)
        {
            return false;
        }

        return true;
    }
}

/// <summary>
/// Wraps the objects that the factory classifies as fixed route objects.
/// </summary>
internal sealed class RouteClearanceItem : IPcbSameNetItem
{
    private readonly AbstractData m_oobj;

    public RouteClearanceItem(AbstractData xObj)
    {
        m_oobj = xObj;
    }

    public bool CheckClearance(IPcbSameNetItem data, long checkclearance)
    {
        return RectangleLClass_.IsHit(GetRegion(), data.GetRegion(), checkclearance);
    }

    /// <summary>
    /// The network ID is ignored; every route item reports Route.
    /// </summary>
    public PCBSameNetClearanceType GetSameNetClearanceType(int networkID)
    {
        return PCBSameNetClearanceType.Route;
    }
    public int GetSharedLayer() => m_oobj.SharedLayer;

    public RectangleLClass GetRegion() => m_oobj.GetArea();

    public AbstractData GetItemData() => m_oobj;

    /// <summary>
    /// A route that belongs to a tear drop reports the tear drop's kind, so grouping code that
    /// filters on the TearDrop kind handles it with the tear drop.
    /// </summary>
    public Type.PCBItemType GetKind()
    {
        AbstractData tearDrop = m_oobj.ParentData as TearDrop;
        return tearDrop is not null ? tearDrop.ItemType : m_oobj.ItemType;
    }

    public int GetPriority()
    {
        return m_oobj.ID;
    }

    public bool IsSameNet(IPcbSameNetItem xNearBy)
    {
        var self = GetItemData();

        var other = xNearBy.GetItemData();

        if (self.SharedNetName.IsEmpty())
        {
            return false;
        }
        if (other.SharedNetName.IsEmpty())
        {
            return false;
        }

        if (self.SharedNetName != other.SharedNetName)
        {
            return false;
        }

        return true;
    }
}

/// <summary>
/// Wraps the drill-route kinds; the factory passes the data cast to AbstractDrill.
/// </summary>
internal sealed class DrillClearanceItem2 : IPcbSameNetItem
{
    private readonly AbstractData m_oobj;

    public DrillClearanceItem2(AbstractDrill xObj)
    {
        m_oobj = xObj;
    }

    public bool CheckClearance(IPcbSameNetItem data, long checkclearance)
    {
        return RectangleLClass_.IsHit(GetRegion(), data.GetRegion(), checkclearance);
    }

    /// <summary>
    /// Delegates to the wrapped drill, so the type can differ from one network to another.
    /// </summary>
    public PCBSameNetClearanceType GetSameNetClearanceType(int networkID)
    {
        return m_oobj.GetSameNetClearanceType(networkID);
    }
    public int GetSharedLayer() => m_oobj.SharedLayer;

    public RectangleLClass GetRegion() => m_oobj.GetArea();

    public AbstractData GetItemData() => m_oobj;

    public Type.PCBItemType GetKind() => m_oobj.ItemType;

    /// <summary>
    /// The priority is the object ID, which connection grouping uses as the item's key.
    /// </summary>
    public int GetPriority()
    {
        return m_oobj.ID;
    }

    public bool IsSameNet(IPcbSameNetItem xNearBy)
    {
        var self = GetItemData();

        var other = xNearBy.GetItemData();

        if (self.SharedNetName.IsEmpty())
        {
            return false;
        }
        if (other.SharedNetName.IsEmpty())
        {
            return false;
        }

        if (self.SharedNetName != other.SharedNetName)
        {
            return false;
        }

        return true;
    }
}

/// <summary>
/// Wraps pads, SMD pads, drills, ground and same-object kinds as sorted by the factory.
/// </summary>
internal sealed class PadClearanceItem2 : IPcbSameNetItem
{
    private readonly AbstractData m_oobj;

    public PadClearanceItem2(AbstractData xObj)
    {
        m_oobj = xObj;
    }

    public bool CheckClearance(IPcbSameNetItem data, long checkclearance)
    {
        return RectangleLClass_.IsHit(GetRegion(), data.GetRegion(), checkclearance);
    }

    /// <summary>
    /// As with the drill item, the type comes from the wrapped object for that network.
    /// </summary>
    public PCBSameNetClearanceType GetSameNetClearanceType(int networkID)
    {
        return m_oobj.GetSameNetClearanceType(networkID);
    }
    public int GetSharedLayer() => m_oobj.SharedLayer;

    public RectangleLClass GetRegion() => m_oobj.GetArea();

    public AbstractData GetItemData() => m_oobj;

    public Type.PCBItemType GetKind() => m_oobj.ItemType;

    public int GetPriority()
    {
        return m_oobj.ID;
    }

    public bool IsSameNet(IPcbSameNetItem xNearBy)
    {
        var self = GetItemData();

        var other = xNearBy.GetItemData();

        if (self.SharedNetName.IsEmpty())
        {
            return false;
        }
        if (other.SharedNetName.IsEmpty())
        {
            return false;
        }

        if (self.SharedNetName != other.SharedNetName)
        {
            return false;
        }

        return true;
    }
}
