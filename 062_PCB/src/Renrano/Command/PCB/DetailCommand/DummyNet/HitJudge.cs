/*
 * Decides whether two PCB items touch. It first checks that their layer ranges overlap, then runs
 * a geometry test chosen from each item's shape kind: point, area or line. IsHit and
 * IsHitForOldNerMerge share the layer check but use different pair dispatchers; the second also
 * checks layer visibility in the window's layer settings and never reports point-point or
 * area-area hits. A third entry point tests a DummyNetPolyRoute against an item through its
 * terminal points and segments. Pair results are memoized only while a section from
 * CreateSectionCache is open, and clearance outlines are cached in a VectorCache that is emptied
 * when a section ends.
 */
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// Holds per-window state: the window supplies the layer settings used for pad-layer lookup and
    /// visibility checks.
    /// </summary>
    public class HitJudge
    {
        /// <summary>
        /// Identifies a pair of items by their two IDs; the items are stored but only the IDs take
        /// part in hashing and equality.
        /// </summary>
        public class CacheKey
        {
            private int m_X;
            private int m_Y;
            private AbstractData m_DataA;
            private AbstractData m_DataB;
            private int m_hash;

            public CacheKey(AbstractData x, AbstractData y)
            {
                if (x == null || y == null)
                    Setting.Break();

                m_DataA = x;
                m_DataB = y;
                m_X = m_DataA.ID;
                m_Y = m_DataB.ID;
                // For IDs 3 and 5 the hash is (3 << 16) ^ 5 = 196613.
                m_hash = (m_X << 16) ^ m_Y;
            }

            public override int GetHashCode()
            {
                return m_hash;
            }

            /// <summary>
            /// Matches a key whose two IDs are equal to this key's in the same order or in swapped
            /// order.
            /// </summary>
            public override bool Equals(object obj)
            {
                // Any object that is not a CacheKey leaves n null, no case matches, and the result
                // is false.
                var n = obj as CacheKey;
                switch (n)
                {
                    case CacheKey v:
                        var t = this;
                        // The loop body runs at most once, since every path ends in return or
                        // break.
                        while (t != null)
                        {
                            if (t.m_X == v.m_X && t.m_Y == v.m_Y)
                                return true;
                            if (t.m_X == v.m_Y && t.m_Y == v.m_X)
                                return true;
                            break;
                        }
                        return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Memo from item pair to hit result; the nullable value lets the callers tell a stored
        /// answer apart from a lookup that found nothing.
        /// </summary>
        public class Cache : Dictionary<CacheKey, bool?> { }

        /// <summary>
        /// Coarse geometry class assigned by GetShapeKind: vias and pad stacks are points, dynamic
        /// copper is an area, and routes are lines.
        /// </summary>
        private enum ShapeKind
        {
            Point = 0,
            Area = 1,
            Line = 2,
            Unknown = 3,
        }

        /// <summary>
        /// Ordered pair of ShapeKinds. Each number equals 3 × first + second; for example, Area (1)
        /// then Line (2) gives 5, AreaToLine. GetPairKind still maps the pairs with switches rather
        /// than arithmetic.
        /// </summary>
        private enum ShapePairKind
        {
            PointToPoint = 0,
            PointToArea = 1,
            PointToLine = 2,
            AreaToPoint = 3,
            AreaToArea = 4,
            AreaToLine = 5,
            LineToPoint = 6,
            LineToArea = 7,
            LineToLine = 8,
            Unknown = 9,
        }

        /// <summary>
        /// Lazily computes clearance outlines and keeps them by item ID, so repeated pair tests do
        /// not rebuild them. It lives as long as the HitJudge and is emptied only by ClearAll.
        /// </summary>
        private class VectorCache
        {
            /// <summary>
            /// Whole clearance set per item ID, cutouts included.
            /// </summary>
            private Dictionary<int, VectorsSet> vectorsSets;
            /// <summary>
            /// Clearance outline per item ID and layer number.
            /// </summary>
            private Dictionary<(int, int), Vectors> vectors;
            /// <summary>
            /// Per-layer pad outlines of an item, as layer number and outline pairs.
            /// </summary>
            private Dictionary<int, List<(int, Vectors)>> layerVectors;

            public VectorCache()
            {
                vectorsSets = new Dictionary<int, VectorsSet>();
                vectors = new Dictionary<(int, int), Vectors>();
                layerVectors = new Dictionary<int, List<(int, Vectors)>>();
            }

            public VectorsSet GetClearanceSet(AbstractData data)
            {
                // A null result from At is treated as a miss, so an item whose set comes back null
                // is recomputed on every call.
                var set = vectorsSets.At(data.ID);
                if (set == null)
                    vectorsSets[data.ID] = set = data.GetClearanceVectorsSetIncludingCutouts(0);
                return set;
            }

            /// <summary>
            /// The cache is keyed by item ID and layer, so each layer asked for gets its own
            /// outline.
            /// </summary>
            public Vectors GetClearanceVectors2(AbstractData data, int layer)
            {
                var result = vectors.At((data.ID, layer));
                if (result == null)
                    vectors[(data.ID, layer)] = result = data.GetClearanceVectors(layer);
                return result;
            }

            public IEnumerable<(int, Vectors)> GetLayerVectors(AbstractData data, LayerStack layerStack)
            {
                // Caching is by ID alone, so a later call with a different layerStack still
                // returns the first list built.
                var cached = layerVectors.At(data.ID);
                if (cached != null)
                    return cached;

                var list = new List<(int, Vectors)>();
                // Only PadStack items produce entries; for any other item an empty list is cached,
                // so callers see no layers for it.
                var padStack = data as PadStack;
                if (padStack != null)
                {
                    // Takes the electric pad for each layer index the pad stack spans within
                    // layerStack. Null pads are skipped, and each kept pad's outline is taken on
                    // its own shared layer.
                    foreach (var pad in padStack.GetLayerLength().GetLayerIndexs(layerStack).Select(index => padStack.GetElectricPad(index)))
                    {
                        if (pad != null)
                            list.Add((pad.SharedLayer, pad.GetClearanceVectors(pad.SharedLayer)));
                    }
                }
                layerVectors[data.ID] = list;
                return list;
            }

            /// <summary>
            /// Replaces the dictionaries rather than clearing them, so a list already handed out by
            /// GetLayerVectors keeps its contents.
            /// </summary>
            public void ClearAll()
            {
                vectorsSets = new Dictionary<int, VectorsSet>();
                vectors = new Dictionary<(int, int), Vectors>();
                layerVectors = new Dictionary<int, List<(int, Vectors)>>();
            }
        }

        /// <summary>
        /// Opens a memo section for both pair caches. If a cache already exists, a section is open
        /// and null is returned instead of nesting; the loop runs once and only serves as an early
        /// exit.
        /// </summary>
        public IDisposable CreateSectionCache()
        {
            while (true)
            {
                if (tempCache != null) break;
                if (oldNerMergeCache != null) break;

                tempCache = new Cache();
                oldNerMergeCache = new Cache();
                // EndCacheMode, handed to the returned CallbackSection, drops both memos and
                // clears cacheManager, after which a new section can be opened.
                return new CallbackSection(() => EndCacheMode());
            }
            return null;
        }
        /// <summary>
        /// Null outside a section; the null-conditional calls in IsHit then neither read nor store.
        /// </summary>
        private Cache tempCache;
        /// <summary>
        /// Kept apart from tempCache because IsHitForOldNerMerge's dispatcher can give a different
        /// answer for the same pair.
        /// </summary>
        private Cache oldNerMergeCache;
        private VectorCache cacheManager;
        /// <summary>
        /// Source of Environment.LayerSetting for pad-layer indexes and visibility checks.
        /// </summary>
        private IPCBDataCore m_Window;

        public HitJudge(IPCBDataCore window)
        {
            cacheManager = new VectorCache();
            m_Window = window;

        }

        /// <summary>
        /// No memo is used here. If the route's layer is outside y's layer range, the result is
        /// false without any geometry work.
        /// </summary>
        public bool IsHit(DummyNetPolyRoute x, AbstractData y)
        {
            var isAreaHit = this.IsHitArea(x, y);
            while (true)
            {
                if (!isAreaHit) break;
                if (this.IsHitDummyNet(x, y))
                    return true;

                break;
            }
            return false;
        }

        /// <summary>
        /// Returns the memoized answer when a section is open and the pair is stored. Otherwise it
        /// checks layer overlap, runs the shape-pair test, and records the outcome, false included.
        /// </summary>
        public bool IsHit(AbstractData x, AbstractData y)
        {
            var key = new CacheKey(x, y);
            var isHit = tempCache?.At(key);
            if (isHit.HasValue)
                return isHit.Value;

            if (this.IsHitArea(x, y))
            {
                if (this.IsHitHitOrConta(x, y))
                    isHit = (true);
                else
                    isHit = (false);
            }
            else isHit = (false);

            tempCache?.Add(key, isHit.Value);
            return isHit.Value;
        }

        /// <summary>
        /// Same flow as IsHit for two items, but with its own memo and the visibility-aware
        /// dispatcher IsHitHitOrConta_.
        /// </summary>
        public bool IsHitForOldNerMerge(AbstractData x, AbstractData y)
        {
            var key = new CacheKey(x, y);
            var isHit = oldNerMergeCache?.At(key);
            if (isHit.HasValue)
                return isHit.Value;

            if (this.IsHitArea(x, y))
            {
                if (this.IsHitHitOrConta_(x, y))
                    isHit = (true);
                else
                    isHit = (false);
            }
            else isHit = (false);

            oldNerMergeCache?.Add(key, isHit.Value);
            return isHit.Value;
        }

        /// <summary>
        /// Hit when the two items' layer ranges overlap.
        /// </summary>
        private bool IsHitArea(AbstractData x, AbstractData y)
        {
            return x.GetLayerLength().Hit(y.GetLayerLength());
        }

        /// <summary>
        /// Hit when the route's single layer lies within y's layer range.
        /// </summary>
        private bool IsHitArea(DummyNetPolyRoute x, AbstractData y)
        {
            return y.GetLayerLength().In(x.GetLayer());
        }

        /// <summary>
        /// Point-to-point test. Two vias match only when their centers coincide; otherwise pad
        /// outlines are compared layer by layer, and a hit on any shared layer counts.
        /// </summary>
        private bool IsHitVectors(AbstractData x, AbstractData y)
        {
            if (x.ItemType == PCBItemType.ViaStack && y.ItemType == PCBItemType.ViaStack)
                return IsHitCore(x, y);

            // GetLayerVectors yields entries only for PadStack items, so when either side is a
            // ViaStack the loops below find nothing and the result is false.
            var xLayers = this.cacheManager.GetLayerVectors(x, m_Window.Environment.LayerSetting);
            var yLayers = this.cacheManager.GetLayerVectors(y, m_Window.Environment.LayerSetting);

            foreach (var (xLayer, xVectors) in xLayers)
            {
                foreach (var (yLayer, yVectors) in yLayers)
                {
                    // Outlines on different layers cannot touch, so only equal layer numbers are
                    // compared.
                    if (xLayer == yLayer)
                    {
                        if (xVectors != null && yVectors != null)
                        {
                            if (xVectors.IsHitOrContainsAnyVectorWithoutOnline(yVectors))
                                return true;
                        }
                    }
                }
            }

            return false;

        }

        /// <summary>
        /// Exact equality of center points, with no tolerance.
        /// </summary>
        private bool IsHitCore(AbstractData x, AbstractData y)
        {
            if (x.CenterPoint() == y.CenterPoint())
                return true;

            return false;
        }

        /// <summary>
        /// x is the point item and y the area; the dispatcher swaps arguments to keep that order.
        /// </summary>
        private bool IsHitHitAndConta(AbstractData x, AbstractData y)
        {
            // The area comparison is a cheap first filter; when it fails, no clearance outline is
            // built.
            var a = x.GetArea(AbstractData.AreaStates.IncludingCutout).IsHit(y.GetArea());
            while (true)
            {
                if (!a) break;
                // x's center inside y's clearance counts as a hit on its own. Otherwise x's
                // outline, taken on y's layer, must intersect y's clearance.
                if (this.cacheManager.GetClearanceSet(y).Contains(x.CenterPoint(), true)) return true;
                if (this.cacheManager.GetClearanceSet(y).IsHit(cacheManager.GetClearanceVectors2(x, y.SharedLayer)))
                    return true;
                break;
            }
            return false;
        }

        /// <summary>
        /// x is a point and y a line. The point's center must fall inside y's area and also lie on
        /// y's line.
        /// </summary>
        private bool IsHitContain(AbstractData x, AbstractData y)
        {
            var a = y.GetArea().Contains(x.CenterPoint());
            while (true)
            {
                if (!a) break;
                if (y.IsOnLine(x.CenterPoint()))
                    return true;
                break;
            }
            return false;
        }

        /// <summary>
        /// x is the area and y the line. It is a hit when either end of the line lies inside x's
        /// clearance; the middle of the line is not tested.
        /// </summary>
        private bool IsHitConta(AbstractData x, AbstractData y)
        {
            var a = this.cacheManager.GetClearanceSet(x).Contains(y.GetStartPoint(), true);
            while (true)
            {
                if (!a) break;
                return true;
            }

            while (true)
            {
                if (this.cacheManager.GetClearanceSet(x).Contains(y.GetEndPoint(), true)) return true;
                break;
            }
            return false;
        }

        /// <summary>
        /// Two areas hit when their clearance sets intersect.
        /// </summary>
        private bool IsHitAreaArea(AbstractData x, AbstractData y)
        {
            while (true)
            {
                if (this.cacheManager.GetClearanceSet(x).IsHit(cacheManager.GetClearanceSet(y), null)) return true;
                break;
            }
            return false;
        }

        /// <summary>
        /// Lines hit when an end of either one lies on the other; the area check runs first as a
        /// cheaper filter before IsOnLine. Two segments that cross mid-way with no end on the other
        /// are not a hit.
        /// </summary>
        private bool IsHitLineLine(AbstractData x, AbstractData y)
        {
            if (x.GetArea().Contains(y.GetStartPoint()) && x.IsOnLine(y.GetStartPoint())) return true;
            if (x.GetArea().Contains(y.GetEndPoint()) && x.IsOnLine(y.GetEndPoint())) return true;
            if (y.GetArea().Contains(x.GetStartPoint()) && y.IsOnLine(x.GetStartPoint())) return true;
            if (y.GetArea().Contains(x.GetEndPoint()) && y.IsOnLine(x.GetEndPoint())) return true;
            return false;
        }

        /// <summary>
        /// A route terminal equal to y's center, or y's center lying on any segment of the route,
        /// counts as a hit.
        /// </summary>
        private bool IsHitPoint(DummyNetPolyRoute x, AbstractData y)
        {
            foreach (var unit in x.GetTerminalPoints())
            {
                while (true)
                {
                    if (unit == y.CenterPoint()) return true;
                    break;
                }
            }

            foreach (var unit in x.GetDatas())
            {
                while (true)
                {
                    if (unit.GetArea().Contains(y.CenterPoint()) && unit.IsOnLine(y.CenterPoint())) return true;
                    break;
                }
                while (true)
                {
                    if (unit.GetArea().Contains(y.CenterPoint()) && unit.IsOnLine(y.CenterPoint())) return true;
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// Area case: a hit when any route terminal lies inside y's clearance set; the route's
        /// segments are not tested.
        /// </summary>
        private bool IsHitCore(DummyNetPolyRoute x, AbstractData y)
        {
            foreach (var unit in x.GetTerminalPoints())
            {
                var a = this.cacheManager.GetClearanceSet(y).Contains(unit, true);
                while (true)
                {
                    if (!a) break;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// First checks whether a route terminal lies on y, then whether either end of y lies on a
        /// route segment, so end contact is found in both directions.
        /// </summary>
        private bool IsHitLine(DummyNetPolyRoute x, AbstractData y)
        {
            foreach (var unit in x.GetTerminalPoints())
            {
                var a = y.GetArea().Contains(unit);
                while (true)
                {
                    if (!a) break;
                    while (true)
                    {
                        var c = y.IsOnLine(unit);
                        while (true)
                        {
                            if (!c) break;
                            return true;
                        }
                        break;
                    }
                    break;
                }
            }

            foreach (var unit in x.GetDatas())
            {
                while (true)
                {
                    if (unit.GetArea().Contains(y.GetStartPoint()) && unit.IsOnLine(y.GetStartPoint())) return true;
                    break;
                }
                while (true)
                {
                    if (unit.GetArea().Contains(y.GetEndPoint()) && unit.IsOnLine(y.GetEndPoint())) return true;
                    break;
                }
            }
            return false;
        }

        /// <summary>
        /// x is the point and y the area. Either of two conditions gives a hit, and both need x's
        /// center inside y's clearance: y's layer passes the physical, string-named and pad-stack
        /// inner-layer visibility checks, or the drill layer is visible.
        /// </summary>
        private bool IsHitViaStack(AbstractData x, AbstractData y)
        {
            var layerSetting = m_Window.Environment.LayerSetting;
            // The visibility checks come before Contains in the && chain, so the clearance set is
            // built only when the layer is shown.
            if (layerSetting.IsVisiblePhysicalLayer(y.SharedLayer)
                && layerSetting.IsVisibleLayer(y.SharedLayer, StringTable.GetString(84374))
                && layerSetting.IsVisibleElectricInnerLayer(y.SharedLayer, InnerLayerType.PadStack)
                && this.cacheManager.GetClearanceSet(y).Contains(x.CenterPoint(), true))
                return true;

            if (layerSetting.IsVisibleDrillLayer() && this.cacheManager.GetClearanceSet(y).Contains(x.CenterPoint(), true))
                return true;

            return false;
        }

        /// <summary>
        /// x is the point item and y the line; if y's layer fails any of the three visibility
        /// checks, the result is no hit.
        /// </summary>
        private bool IsHitPointToLine(AbstractData x, AbstractData y)
        {
            var layerSetting = m_Window.Environment.LayerSetting;
            if (!layerSetting.IsVisiblePhysicalLayer(y.SharedLayer))
                return false;
            if (!layerSetting.IsVisibleLayer(y.SharedLayer, StringTable.GetString(84381)))
                return false;
            if (!layerSetting.IsVisibleElectricInnerLayer(y.SharedLayer, InnerLayerType.PadStack))
                return false;

            // GetClearanceVectors2 caches by ID and layer, so x's outline is taken on y's layer.
            if (this.cacheManager.GetClearanceVectors2(x, y.SharedLayer).Contains(y.GetStartPointClass(), true))
                return true;
            if (this.cacheManager.GetClearanceVectors2(x, y.SharedLayer).Contains(y.GetEndPointClass(), true))
                return true;
            return false;
        }

        /// <summary>
        /// Same endpoint test as IsHitConta, but it returns false when y's layer is hidden, using
        /// the Route inner-layer setting.
        /// </summary>
        private bool IsHitAreaToLine(AbstractData x, AbstractData y)
        {
            var layerSetting = m_Window.Environment.LayerSetting;
            if (!layerSetting.IsVisiblePhysicalLayer(y.SharedLayer))
                return false;
            if (!layerSetting.IsVisibleLayer(y.SharedLayer, StringTable.GetString(84356)))
                return false;
            if (!layerSetting.IsVisibleElectricInnerLayer(y.SharedLayer, InnerLayerType.Route))
                return false;

            if (this.cacheManager.GetClearanceSet(x).Contains(y.GetStartPoint(), true))
                return true;
            if (this.cacheManager.GetClearanceSet(x).Contains(y.GetEndPoint(), true))
                return true;
            return false;
        }

        /// <summary>
        /// The endpoint test of IsHitLineLine, gated on the visibility of x's layer only; y's layer
        /// is not checked.
        /// </summary>
        private bool IsHitRoute(AbstractData x, AbstractData y)
        {
            var a = m_Window.Environment.LayerSetting.IsVisiblePhysicalLayer(x.SharedLayer);
            while (true)
            {
                if (!a) break;
                var c = m_Window.Environment.LayerSetting.IsVisibleLayer(x.SharedLayer, StringTable.GetString(84363));
                while (true)
                {
                    if (!c) break;
                    var d = m_Window.Environment.LayerSetting.IsVisibleElectricInnerLayer(x.SharedLayer, InnerLayerType.Route);
                    while (true)
                    {
                        if (!d) break;
                        if (x.GetArea().Contains(y.GetStartPoint()) && x.IsOnLine(y.GetStartPoint())) return true;
                        if (x.GetArea().Contains(y.GetEndPoint()) && x.IsOnLine(y.GetEndPoint())) return true;
                        while (true)
                        {
                            if (!y.GetArea().Contains(x.GetStartPoint())) break;
                            while (true)
                            {
                                if (y.IsOnLine(x.GetStartPoint())) return true;
                                break;
                            }
                            break;
                        }
                        while (true)
                        {
                            if (!y.GetArea().Contains(x.GetEndPoint())) break;
                            while (true)
                            {
                                if (y.IsOnLine(x.GetEndPoint())) return true;
                                break;
                            }
                            break;
                        }
                        break;
                    }
                    break;
                }
                break;
            }
            return false;
        }

        /// <summary>
        /// Picks the route test by y's shape kind; an item of unknown kind calls Setting.Break and
        /// counts as no hit.
        /// </summary>
        private bool IsHitDummyNet(DummyNetPolyRoute x, AbstractData y)
        {
            var a = this.GetShapeKind(y);
            switch (a)
            {
                case ShapeKind.Point:
                    if (this.IsHitPoint(x, y))
                        return true;
                    break;
                case ShapeKind.Area:
                    if (this.IsHitCore(x, y))
                        return true;
                    break;
                case ShapeKind.Line:
                    if (this.IsHitLine(x, y))
                        return true;
                    break;
                default:
                    {
                        Setting.Break();
                        break;
                    }
            }

            return false;
        }

        /// <summary>
        /// Arguments are swapped for AreaToPoint, LineToPoint and LineToArea, so each helper always
        /// receives point before area, point before line, and area before line.
        /// </summary>
        private bool IsHitHitOrConta(AbstractData x, AbstractData y)
        {
            var pair = this.GetPairKind(this.GetShapeKind(x), this.GetShapeKind(y));
            switch (pair)
            {
                case ShapePairKind.PointToPoint:
                    return this.IsHitVectors(x, y);
                case ShapePairKind.PointToArea:
                    return this.IsHitHitAndConta(x, y);
                case ShapePairKind.PointToLine:
                    return this.IsHitContain(x, y);
                case ShapePairKind.AreaToPoint:
                    return this.IsHitHitAndConta(y, x);
                case ShapePairKind.AreaToArea:
                    return this.IsHitAreaArea(x, y);
                case ShapePairKind.AreaToLine:
                    return this.IsHitConta(x, y);
                case ShapePairKind.LineToPoint:
                    return this.IsHitContain(y, x);
                case ShapePairKind.LineToArea:
                    return this.IsHitConta(y, x);
                case ShapePairKind.LineToLine:
                    return this.IsHitLineLine(x, y);
                default:
                    Setting.Break();
                    return false;
            }
        }

        /// <summary>
        /// Visibility-aware counterpart used by IsHitForOldNerMerge. It makes the same argument
        /// swaps, but point-to-point and area-to-area pairs are never a hit here.
        /// </summary>
        private bool IsHitHitOrConta_(AbstractData x, AbstractData y)
        {
            var pair = this.GetPairKind(this.GetShapeKind(x), this.GetShapeKind(y));
            switch (pair)
            {
                case ShapePairKind.PointToArea:
                    return this.IsHitViaStack(x, y);
                case ShapePairKind.PointToLine:
                    return this.IsHitPointToLine(x, y);
                case ShapePairKind.AreaToPoint:
                    return this.IsHitViaStack(y, x);
                case ShapePairKind.AreaToLine:
                    return this.IsHitAreaToLine(x, y);
                case ShapePairKind.LineToPoint:
                    return this.IsHitPointToLine(y, x);
                case ShapePairKind.LineToArea:
                    return this.IsHitAreaToLine(y, x);
                case ShapePairKind.LineToLine:
                    return this.IsHitRoute(x, y);
                case ShapePairKind.PointToPoint:
                case ShapePairKind.AreaToArea:
                    return false;
                default:
                    Setting.Break();
                    return false;
            }
        }

        /// <summary>
        /// Unknown on either side yields ShapePairKind.Unknown, which both dispatchers turn into
        /// Setting.Break and false.
        /// </summary>
        private ShapePairKind GetPairKind(ShapeKind x, ShapeKind y)
        {
            switch (x)
            {
                case ShapeKind.Point:
                    switch (y)
                    {
                        case ShapeKind.Point: return ShapePairKind.PointToPoint;
                        case ShapeKind.Area: return ShapePairKind.PointToArea;
                        case ShapeKind.Line: return ShapePairKind.PointToLine;
                        default: return ShapePairKind.Unknown;
                    }
                case ShapeKind.Area:
                    switch (y)
                    {
                        case ShapeKind.Point: return ShapePairKind.AreaToPoint;
                        case ShapeKind.Area: return ShapePairKind.AreaToArea;
                        case ShapeKind.Line: return ShapePairKind.AreaToLine;
                        default: return ShapePairKind.Unknown;
                    }
                case ShapeKind.Line:
                    switch (y)
                    {
                        case ShapeKind.Point: return ShapePairKind.LineToPoint;
                        case ShapeKind.Area: return ShapePairKind.LineToArea;
                        case ShapeKind.Line: return ShapePairKind.LineToLine;
                        default: return ShapePairKind.Unknown;
                    }
                default:
                    return ShapePairKind.Unknown;
            }
        }

        /// <summary>
        /// Classifies by runtime type, in a fixed order of checks. Route, ArcRoute and PolyRoute
        /// are lines; ViaStack and PadStack are points; DynamicCopper is an area; anything else
        /// calls Setting.Break and returns Unknown.
        /// </summary>
        private ShapeKind GetShapeKind(AbstractData a)
        {
            var route = a as Route;
            if (route != null)
                return ShapeKind.Line;
            var arc = a as ArcRoute;
            if (arc != null)
                return ShapeKind.Line;
            if (a is PolyRoute)
                return ShapeKind.Line;
            if (a is ViaStack)
                return ShapeKind.Point;
            if (a is PadStack)
                return ShapeKind.Point;
            if (a is DynamicCopper)
                return ShapeKind.Area;
            Setting.Break();
            return ShapeKind.Unknown;
        }

        /// <summary>
        /// Ends a section. It nulls both pair memos, so later calls compute directly and
        /// CreateSectionCache can open again, and it clears the outline cache.
        /// </summary>
        private void EndCacheMode()
        {
            tempCache = null;
            oldNerMergeCache = null;
            this.cacheManager.ClearAll();
        }
    }
}
