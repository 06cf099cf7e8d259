/*
 * Holds one net's line segments, grouped by integer layer, together with a set of rat points, each
 * a point with a layer range, and answers point queries over both. Segments sit in a plain
 * dictionary. Rat points sit behind IRatContainer, backed by either a rectangle-keyed breadcrumb
 * list or a plain list, chosen from a settings flag when the group is built. Every rat-point
 * access after construction passes through one lock, and the clipped queries open a clipping
 * section on the container before copying it. CreateKey hashes a canonical text form of segments
 * and rats, and the result is cached until a mutator clears it.
 */
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using LineSegmentClass = Renrano.Utility.Builder.DrawingObjectBuilder.LineSegmentClass;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// NetGroup
    /// </summary>
    public class NetGroup
    {
        /// <summary>
        /// Container picked in the constructor; after construction, every access in this class
        /// happens inside _ratpoint_lock.
        /// </summary>
        IRatContainer _rat_points;
        string _netname;
        /// <summary>
        /// Null means no cached key. _ClearKeyCache resets it from the rat-point mutators and
        /// Addrange_LayerSegments. Changing LayerSegments directly through the public property
        /// leaves the cached value in place.
        /// </summary>
        int? _key_cache = null;

        public string NetName
        {
            get { return _netname; }
        }

        public NetGroup(string netname)
        {
            _netname = netname;
            LayerSegments = new Dictionary<int, List<LineSegmentClass>>();
            // The flag is read once per instance, so changing the setting later does not alter the
            // container of an existing group.
            if(NetMap_Settings.UseBreadcrubList_withRatPoints)
            _rat_points = new RatContainer_withBreadcrumbList();
            else
            _rat_points = new RatContainer_withList();
        }

        public NetGroup(IEnumerable<NetGroup> groups)
        {
            // The name comes from the first group, or is empty when there are none; names of the
            // other groups are not compared.
            _netname = groups.FirstOrDefault()?.NetName ?? string.Empty;
            LayerSegments = new Dictionary<int, List<LineSegmentClass>>();
            if (NetMap_Settings.UseBreadcrubList_withRatPoints)
                _rat_points = new RatContainer_withBreadcrumbList();
            else
                _rat_points = new RatContainer_withList();
            foreach (var group in groups)
            {
                // A layer seen for the first time gets a copied list, so this group never shares a
                // list object with a source group, and later groups append to that copy.
                foreach (var l in group.LayerSegments.Keys)
                {
                    if (LayerSegments.ContainsKey(l))
                        LayerSegments[l].AddRange(group.LayerSegments[l]);
                    else
                        LayerSegments[l] = new List<LineSegmentClass>(group.LayerSegments[l]);
                }
                // GetRatPoints returns a locked snapshot of the source group, so the source can
                // keep changing while this copy is made.
                _rat_points.AddRange(group.GetRatPoints());
            }
        }

        /// <summary>
        /// Appends the other group's segments and rats into this one and clears the cached key; the
        /// source group's dictionary and lists are not modified.
        /// </summary>
        public void Merge(NetGroup group)
        {
            Addrange_LayerSegments(group.LayerSegments);
            AddrangeRatsPoints(group.GetRatPoints());
        }

        public Dictionary<int, List<LineSegmentClass>> LayerSegments { get; set; }

        /// <summary>
        /// Builds a fresh list on each call. For each layer it adds the distinct segment endpoints,
        /// tagged with a LayerLength whose two ends are that layer, then adds every rat point with
        /// its own range. Duplicates are removed only within a layer, so a point on two layers, or
        /// also present as a rat, appears more than once. For example, segments (0,0)-(5,0) and
        /// (5,0)-(5,5) on layer 1 give three tuples.
        /// </summary>
        public List<Tuple<LayerLength, PointLClass>> AllPointsWithLayer
        {
            get
            {
                List<Tuple<LayerLength, PointLClass>> result = new List<Tuple<LayerLength, PointLClass>>();
                foreach (int layer in LayerSegments.Keys)
                {
                    var wkh = new HashSet<PointLClass>();
                    foreach (LineSegmentClass element in LayerSegments[layer])
                    {
                        wkh.Add(element.P1);
                        wkh.Add(element.P2);
                    }
                    foreach (PointLClass point in wkh)
                    {
                        result.Add(new Tuple<LayerLength, PointLClass>(new LayerLength(layer, layer), point));
                    }
                }
                foreach (var point in GetRatPoints())
                {
                    result.Add(new Tuple<LayerLength, PointLClass>(point.LayerLength, point.Point));
                }
                return result;
            }
        }

        /// <summary>
        /// A lazy iterator: segments are read when the caller enumerates, without the lock. An
        /// endpoint is yielded only if it lies inside the clipping rectangle and has not yet been
        /// yielded for that layer. Rat points follow afterwards, taken from a clipped copy.
        /// </summary>
        public IEnumerable<Tuple<LayerLength, PointLClass>> GetPointsWithLayer_withClipping(RectangleLClass clipping)
        {
            foreach (var layer in LayerSegments)
            {
                var wkh = new HashSet<PointLClass>();
                foreach (LineSegmentClass element in layer.Value)
                {
                    if (clipping.Contains(element.P1.X, element.P1.Y) && wkh.Add(element.P1))
                    {
                        yield return new Tuple<LayerLength, PointLClass>(new LayerLength(layer.Key, layer.Key), element.P1);
                    }
                    if (clipping.Contains(element.P2.X, element.P2.Y) && wkh.Add(element.P2))
                    {
                        yield return new Tuple<LayerLength, PointLClass>(new LayerLength(layer.Key, layer.Key), element.P2);
                    }
                }
            }
            foreach (var ratpoints in _GetRatPoints_withClipping(clipping))
            {
                yield return ratpoints;
            }
        }

        /// <summary>
        /// Unlike the overload above, this one collects eagerly into one set under the lock and
        /// returns it, so points are distinct across segments and rats alike. Only segments on the
        /// requested layer count, and only rat points whose LayerLength.In(layer) holds.
        /// </summary>
        public IEnumerable<PointLClass> GetPointsWithLayer_withClipping(RectangleLClass clipping, int layer)
        {
            var wkh = new HashSet<PointLClass>();
            lock (_ratpoint_lock)
            {
                foreach (var l in LayerSegments)
                {
                    foreach (LineSegmentClass element in l.Value)
                    {
                        if (l.Key == layer)
                        {
                            if (clipping.Contains(element.P1.X, element.P1.Y) && wkh.Add(element.P1))
                            {
                                wkh.Add(element.P1);
                            }
                            if (clipping.Contains(element.P2.X, element.P2.Y) && wkh.Add(element.P2))
                            {
                                wkh.Add(element.P2);
                            }
                        }
                    }
                }
                foreach (var ratpoint in _GetRatPoints_withClipping_List(clipping))
                {
                    if (ratpoint.LayerLength.In(layer)) wkh.Add(ratpoint.Point);
                }
            }
            return wkh;
        }

        /// <summary>
        /// Guards _rat_points. It also covers the segment scan in the single-layer query, but not
        /// in the other readers.
        /// </summary>
        object _ratpoint_lock = new object();

        /// <summary>
        /// A new set on each call, holding endpoints from all layers plus rat points, with layer
        /// information dropped, so a point shared by layers appears once.
        /// </summary>
        public HashSet<PointLClass> AllPoints
        {
            get
            {
                HashSet<PointLClass> wkh = new HashSet<PointLClass>();
                foreach (List<LineSegmentClass> sg in LayerSegments.Values)
                {
                    foreach (LineSegmentClass element in sg)
                    {
                        wkh.Add(element.P1);
                        wkh.Add(element.P2);
                    }
                }
                foreach (var p in GetRatPoints())
                {
                    wkh.Add(p.Point);
                }
                return wkh;
            }
        }

        /// <summary>
        /// Key算出をキャッシュします
        /// </summary>
        /// <returns></returns>
        public int CreateKey()
        {
            // The first call computes the key and later calls return the stored value until a
            // mutator resets _key_cache.
            if (_key_cache.HasValue) return _key_cache.Value;
            _key_cache = _create_key();
            return _key_cache.Value;
        }

        #region RatPoints

        /// <summary>
        /// Plain mutable pair of a point and its layer range; both properties have public setters.
        /// </summary>
        public class RatPoint
        {
            public RatPoint(PointLClass point, LayerLength length)
            {
                Point = point;
                LayerLength = length;
            }
            PointLClass _point;
            public PointLClass Point
            {
                get { return _point; }
                set { _point = value; }
            }
            LayerLength _layer;
            public LayerLength LayerLength
            {
                get { return _layer; }
                set { _layer = value; }
            }
        }

        /// <summary>
        /// Key rules for the breadcrumb list: keys are rectangles, chunks hold 256 items, and a
        /// group's key is the area MaximalAreaBuilder builds from its members' keys.
        /// </summary>
        public class IListable_RatContainerAlgorithm :
            IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>
        {
            static int _chankSize = 256;
            int IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.ChankSize => _chankSize;

            RectangleLClass IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.MakeKey(RatPoint value)
            {
                // A rat point's key is a zero-size rectangle at its position.
                return new RectangleLClass(value.Point.X, value.Point.Y, 0, 0);
            }

            RectangleLClass IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.MakeKey(IEnumerable<RectangleLClass> keys)
            {
                MaximalAreaBuilder builder = new MaximalAreaBuilder();
                foreach (var key in keys)
                {
                    builder.AddArea(key);
                }
                return (RectangleLClass)builder.Build();
            }

            RectangleLClass IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.MakeEmptyKey()
            {
                return RectangleLClass.Empty;
            }

            RectangleLClass IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.Union(RectangleLClass origin, RectangleLClass src)
            {
                return origin.Union(src);
            }

            /// <summary>
            /// Returns the first target, in enumeration order, whose outer key contains the key, or
            /// null when none does.
            /// </summary>
            IBreadcrumbList<RatPoint, RectangleLClass> IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.NearKey(
                RectangleLClass key, IEnumerable<IBreadcrumbList<RatPoint, RectangleLClass>> targets)
            {
                foreach (var target in targets)
                {
                    if (target.OuterKey.Contains(key))
                        return target;
                }
                return null;
            }

            /// <summary>
            /// Splits the outer rectangle into a 2×2 grid of equal blocks and ignores the inners
            /// argument. When a block would be under 1 mm on either side, it offers no inner keys.
            /// For example, 10 mm × 3 mm gives four 5 mm × 1.5 mm blocks, but 10 mm × 1.5 mm gives
            /// none because the height would be 0.75 mm. Integer division drops any remainder at
            /// the right and bottom edges.
            /// </summary>
            IEnumerable<RectangleLClass> IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.TryInnerKeys(
                RectangleLClass outer,
                IEnumerable<RectangleLClass> inners)
            {
                const int AreaCount = 2;

                long blockWidth = outer.Width / AreaCount;
                long blockHeight = (outer.Height / AreaCount);
                var list = new List<RectangleLClass>();
                if (blockWidth < UnitConverterD.Mm2Du(1) || blockHeight < UnitConverterD.Mm2Du(1))
                {
                    return list;
                }
                foreach (var col in AreaCount.Times())
                {
                    foreach (var row in AreaCount.Times())
                    {
                        // row steps along X and col along Y, so blocks are listed row by row from
                        // the top-left.
                        list.Add(new RectangleLClass(outer.X + blockWidth * row, outer.Y + blockHeight * col, blockWidth, blockHeight));
                    }
                }
                return list;
            }

            int IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.ComparerKey(RectangleLClass k1, RectangleLClass k2)
            {
                // Reports only equal (0) or not equal (-1); it gives no ordering.
                return k1 == k2 ? 0 : -1;
            }

            bool IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.Contains(RectangleLClass outer, RectangleLClass inner)
            {
                return outer.Contains(inner);
            }

            bool IBreadcrumbListAlgorithm<RatPoint, RectangleLClass>.IntersectsWith(RectangleLClass k1, RectangleLClass k2)
            {
                return k1.IntersectsWith(k2);
            }
        }

        /// <summary>
        /// Adapter that forwards each IRatContainer member to the breadcrumb list base. Count uses
        /// the enumerable Count() extension on this instance.
        /// </summary>
        public class RatContainer_withBreadcrumbList :
            BreadcrumbList_withAlgorithm<RatPoint, RectangleLClass, IListable_RatContainerAlgorithm>, IRatContainer
        {
            void IRatContainer.Optimize()
            {
                Optimize();
            }

            void IRatContainer.BeginClip(RectangleLClass key)
            {
                BeginClip(key);
            }

            void IRatContainer.EndClip()
            {
                EndClip();
            }

            void IRatContainer.AddRange(IEnumerable<RatPoint> items)
            {
                base.AddRange(items);
            }

            void IRatContainer.Add(RatPoint item)
            {
                base.Add(item);
            }

            void IRatContainer.Remove(RatPoint item)
            {
                base.Remove(item);
            }

            int IRatContainer.Count
            {
                get { return this.Count(); }
            }

            IDisposable IRatContainer.CreateSection_Clipping(RectangleLClass key)
            {
                return base.CreateSection_Clipping(key);
            }
        }
        /// <summary>
        /// Plain-list variant. Optimize and the clip methods do nothing, and CreateSection_Clipping
        /// returns null, so no clipping takes effect with this container.
        /// </summary>
        public class RatContainer_withList : List<RatPoint>, IRatContainer
        {
            void IRatContainer.Optimize()
            {
                
            }

            void IRatContainer.BeginClip(RectangleLClass key)
            {
                
            }

            void IRatContainer.EndClip()
            {
                
            }

            void IRatContainer.AddRange(IEnumerable<RatPoint> items)
            {
                base.AddRange(items);
            }

            void IRatContainer.Add(RatPoint item)
            {
                base.Add(item);
            }

            void IRatContainer.Remove(RatPoint item)
            {
                base.Remove(item);
            }

            int IRatContainer.Count
            {
                get { return Count; }
            }

            IDisposable IRatContainer.CreateSection_Clipping(RectangleLClass key)
            {
                return null;
            }
        }

        /// <summary>
        /// Common surface of both rat containers. NetGroup calls it only under _ratpoint_lock.
        /// </summary>
        public interface IRatContainer : IEnumerable<RatPoint>
        {
            void Optimize();

            void BeginClip(RectangleLClass key);

            void EndClip();

            void AddRange(IEnumerable<RatPoint> items);

            void Add(RatPoint item);

            void Remove(RatPoint item);

            int Count { get; }

            IDisposable CreateSection_Clipping(RectangleLClass key);
        }

        /// <summary>
        /// Returns an array copied under the lock, so callers can enumerate it while other threads
        /// add or remove rats.
        /// </summary>
        public IEnumerable<RatPoint> GetRatPoints()
        {
            lock (_ratpoint_lock)
            {
                return _rat_points.ToArray();
            }
        }

        /// <summary>
        /// The cached key is cleared before the change, so the next CreateKey call rebuilds it with
        /// this rat included.
        /// </summary>
        public void AddRatsPoints(RatPoint rat)
        {
            _ClearKeyCache();
            lock (_ratpoint_lock)
            {
                _rat_points.Add(rat);
            }
        }

        public void AddrangeRatsPoints(IEnumerable<RatPoint> rats)
        {
            _ClearKeyCache();
            lock (_ratpoint_lock)
            {
                _rat_points.AddRange(rats);
            }
        }

        public void RemoveRatsPoints(RatPoint rat)
        {
            _ClearKeyCache();
            lock (_ratpoint_lock)
            {
                _rat_points.Remove(rat);
            }
        }

        /// <summary>
        /// Passes through to the container. It does nothing for the plain-list variant.
        /// </summary>
        public void OptimizeRatsPoints()
        {
            lock (_ratpoint_lock)
            {
                _rat_points.Optimize();
            }
        }

        public int CountRatsPoints()
        {
            lock (_ratpoint_lock)
            {
                return _rat_points.Count;
            }
        }

        private IEnumerable<Tuple<LayerLength, PointLClass>> _GetRatPoints_withClipping(RectangleLClass clipping)
        {
            var shp = _GetRatPoints_withClipping_List(clipping);
            foreach (var p in shp)
            {
                yield return new Tuple<LayerLength, PointLClass>(p.LayerLength, p.Point);
            }
        }

        /// <summary>
        /// Copies the container while a clipping section for the rectangle is open. What the copy
        /// holds depends on that section. The plain-list variant returns null, which using accepts,
        /// so every rat point is copied regardless of the rectangle.
        /// </summary>
        private IEnumerable<RatPoint> _GetRatPoints_withClipping_List(RectangleLClass clipping)
        {
            List<RatPoint> pcb = null;
            lock (_ratpoint_lock)
            using (_rat_points.CreateSection_Clipping(clipping))
            {
                pcb = _rat_points.ToList();
            }
            return pcb;
        }

        private RatPoint[] _get_RatPoints()
        {
            lock (_ratpoint_lock)
            {
                return _rat_points.ToArray();
            }
        }

        /// <summary>
        /// Same copy-or-append rule as the merging constructor, plus a cache reset so CreateKey
        /// sees the new segments.
        /// </summary>
        private void Addrange_LayerSegments(Dictionary<int, List<LineSegmentClass>> Src)
        {
            _ClearKeyCache();
            foreach (var l in Src.Keys)
            {
                if (LayerSegments.ContainsKey(l))
                {
                    LayerSegments[l].AddRange(Src[l]);
                }
                else
                {
                    LayerSegments[l] = new List<LineSegmentClass>(Src[l]);
                }
            }
        }

        private void _ClearKeyCache()
        {
            _key_cache = null;
        }
        #endregion Rats

        #region key

        /// <summary>
        /// Derives a hash from the group's contents. Two small cases take shortcuts; otherwise it
        /// builds a text form in which segments within each layer, and all rats, are sorted, so
        /// their insertion order does not change the result.
        /// </summary>
        public int _create_key()
        {
            var rats = _get_RatPoints();
            var keys = LayerSegments.Keys;

            // A lone rat with no segments hashes "X Y Type1 Type2"; for example, a rat at (3,4)
            // yields "3 4 " followed by its two range values.
            if (LayerSegments.Count == 0 && rats.Length == 1)
            {
                var rat = rats.First();
                return (rat.Point.X.ToString() + " " + rat.Point.Y.ToString() + " "
                    + rat.LayerLength.Type1.ToString() + " " + rat.LayerLength.Type2.ToString()).GetHashCode();
            }
            // A single layer holding exactly one segment, with no rats, hashes that segment's
            // ToString. One layer with an empty list falls through to the general path.
            if (LayerSegments.Count == 1 && rats.Length == 0 && LayerSegments[keys.First()].Count == 1)
            {
                return LayerSegments[keys.First()][0].ToString().GetHashCode();
            }

            var strb = new StringBuilder();
            // Layers are appended in dictionary enumeration order, not sorted by key. Each layer
            // adds an "l:" prefix and its sorted segment strings.
            foreach (var sg in LayerSegments)
            {
                strb.Append("l:" + sg.Key);
                var lst = new List<string>();
                foreach (var l in sg.Value)
                {
                    lst.Add(l.ToString());
                }
                lst.Sort();
                strb.Append(string.Join(",", lst.ToArray()));
            }

            var ratlst = new List<string>();
            foreach (RatPoint rat in rats)
            {
                ratlst.Add(rat.Point.ToString() + " " + rat.LayerLength.Type1.ToString() + " " + rat.LayerLength.Type2.ToString());
            }
            ratlst.Sort();
            strb.Append(string.Join(",", ratlst.ToArray()));

            // Different contents can still produce the same int, because the result is a string
            // hash.
            return strb.ToString().GetHashCode();
        }

        #endregion key
    }
}
