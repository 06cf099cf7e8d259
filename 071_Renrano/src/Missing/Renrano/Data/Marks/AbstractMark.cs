/*
 * Defines marks placed by coordinates: a one-point arrow and a two-point distance arrow. Each sets
 * _doRecalcArea when moved, marking the cached rectangles that RecalcArea fills as out of date,
 * and builds three hash strings from coarse to fine. Clone keeps the ID or takes a fresh one from
 * IDManager, and copies the stored ArrowType text rather than rebuilding it from an ArrowMarkType.
 */
using Renrano.Type;
using Renrano.Utility.Identifier;

namespace Renrano.Data
{
    /// <summary>
    /// A mark drawn over the data to point at something (a rule-check error, a search hit). It is
    /// not part of the document: it lives in a MarkDictionary of a temporary data manager.
    /// ArrowType holds the name of its ArrowMarkType, which the draw engines compare by name.
    /// </summary>
    public abstract class AbstractMark : AbstractData
    {
        protected AbstractMark()
        {
        }

        protected AbstractMark(int id, ArrowMarkType type) : base(id)
        {
            // A null type leaves ArrowType null; the parameterless constructor also leaves it null
            // for deserializers or initializers to set.
            ArrowType = type?.ToString();
        }

        public string ArrowType { get; set; }
    }

    /// <summary>
    /// An arrow pointing at one point.
    /// </summary>
    public class ArrowMark : AbstractMark
    {
        public ArrowMark()
        {
        }

        public ArrowMark(long x, long y, ArrowMarkType type) : this(IDManager.Instance.GetUniqueID(), x, y, type)
        {
        }

        public ArrowMark(int id, long x, long y, ArrowMarkType type) : base(id, type)
        {
            PointX = x;
            PointY = y;
        }

        public long PointX { get; set; }
        public long PointY { get; set; }

        public override ItemType ObjectType => ItemType.ObjectMark;

        public override PointL CenterPoint() => new PointL(PointX, PointY);

        public override void Move(long moveX, long moveY)
        {
            PointX += moveX;
            PointY += moveY;
            _doRecalcArea = true;
        }

        protected override void RecalcArea()
        {
            base.RecalcArea();
            // A point mark has a zero-size rectangle at its point, used as both coordinate and
            // shape area.
            _cachedGetArea_Coordinate = new RectangleLClass(PointX, PointY, 0, 0);
            _cachedGetArea_Shape = new RectangleLClass(PointX, PointY, 0, 0);
        }

        /// <summary>
        /// v1 ignores the arrow type, so two marks at one point with different types match at that
        /// level; v2 and v3 both add the type.
        /// </summary>
        public override EntityHash CreateHash() => new EntityHash
        {
            v1 = $"arrowmark:p={PointX},{PointY}",
            v2 = $"arrowmark:p={PointX},{PointY},type={ArrowType}",
            v3 = $"arrowmark:p={PointX},{PointY},type={ArrowType}",
        };

        /// <summary>
        /// Passes null for the type and then copies ArrowType, so a name that no ArrowMarkType
        /// produces still survives the clone.
        /// </summary>
        public override AbstractData Clone(bool refreshID)
            => new ArrowMark(refreshID ? IDManager.Instance.GetUniqueID() : ID, PointX, PointY, null) { ArrowType = ArrowType };
    }

    /// <summary>
    /// An arrow between two points (a clearance that is too small, from one object to the other).
    /// </summary>
    public class DistanceArrowMark : AbstractMark
    {
        public DistanceArrowMark()
        {
        }

        public DistanceArrowMark(long startX, long startY, long endX, long endY, ArrowMarkType type)
            : this(IDManager.Instance.GetUniqueID(), startX, startY, endX, endY, type)
        {
        }

        public DistanceArrowMark(int id, long startX, long startY, long endX, long endY, ArrowMarkType type) : base(id, type)
        {
            StartPointX = startX;
            StartPointY = startY;
            EndPointX = endX;
            EndPointY = endY;
        }

        public long StartPointX { get; set; }
        public long StartPointY { get; set; }
        public long EndPointX { get; set; }
        public long EndPointY { get; set; }

        public override ItemType ObjectType => ItemType.Object2ObjectMark;

        /// <summary>
        /// Integer division rounds toward zero: from (1, 0) to (4, 3) the center is (2, 1), and
        /// from (-1, 0) to (-4, 0) it is (-2, 0).
        /// </summary>
        public override PointL CenterPoint() => new PointL((StartPointX + EndPointX) / 2, (StartPointY + EndPointY) / 2);

        public override void Move(long moveX, long moveY)
        {
            StartPointX += moveX;
            StartPointY += moveY;
            EndPointX += moveX;
            EndPointY += moveY;
            _doRecalcArea = true;
        }

        protected override void RecalcArea()
        {
            base.RecalcArea();
            // Orders each pair so width and height are never negative: start (10, 5) and end (2,
            // 8) give x1 2, y1 5, width 8 and height 3.
            long x1 = System.Math.Min(StartPointX, EndPointX), x2 = System.Math.Max(StartPointX, EndPointX);
            long y1 = System.Math.Min(StartPointY, EndPointY), y2 = System.Math.Max(StartPointY, EndPointY);
            _cachedGetArea_Coordinate = new RectangleLClass(x1, y1, x2 - x1, y2 - y1);
            _cachedGetArea_Shape = new RectangleLClass(x1, y1, x2 - x1, y2 - y1);
        }

        /// <summary>
        /// v1 compares only the midpoint, so arrows with different ends but the same midpoint share
        /// it; v2 uses both ends, and v3 adds the type.
        /// </summary>
        public override EntityHash CreateHash() => new EntityHash
        {
            v1 = $"distancearrowmark:cp={CenterPoint()}",
            v2 = $"distancearrowmark:p1={StartPointX},{StartPointY},p2={EndPointX},{EndPointY}",
            v3 = $"distancearrowmark:p1={StartPointX},{StartPointY},p2={EndPointX},{EndPointY},type={ArrowType}",
        };

        public override AbstractData Clone(bool refreshID)
            => new DistanceArrowMark(refreshID ? IDManager.Instance.GetUniqueID() : ID, StartPointX, StartPointY, EndPointX, EndPointY, null) { ArrowType = ArrowType };
    }
}
