/*
 * Geometry helpers for copper pours, built on NetTopologySuite. CreateCopperGeometory cuts a
 * copper outline into grid cells (CreateGeos, then SplitByLine) and stores each cell's pieces in
 * the copper's CachedCutouts; it returns the indices of the filled cells. CreateFillingShapes
 * takes those indices, subtracts the clearances near each piece (Create, IsSkip,
 * MergeCopperWithVectors) and passes the results to GeoConnector, which yields grouped
 * FillingShapes. Other helpers union clearances, enumerate polygons, test points against rings
 * with a winding count and turn arcs into coordinate lists. State shared across calls is the
 * static Factory and the process-wide OverlayOp.NodingValidatorDisabled flag, which
 * UnionGeometries sets back to true after every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Renrano.Utility.Extension;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Union;
using NetTopologySuite.Operation.Overlay;
using NetTopologySuite.Operation.Buffer;
using NetTopologySuite.Precision;
using NetTopologySuite.Geometries.Utilities;
using NetTopologySuite.Operation.Polygonize;
using Renrano.Utility;
using Renrano.Data.Interface;

namespace Renrano.Data.PCB.Helper
{
    using Polygon = NetTopologySuite.Geometries.Polygon;
    public class GeoCalculator
    {
        /// <summary>
        /// Shared default factory used to build every split line, shell polygon and hole polygon in
        /// this class; being a public static field it can be replaced, which changes all later
        /// constructions.
        /// </summary>
        public static GeometryFactory Factory = new GeometryFactory();
        /// <summary>
        /// Caches the VectorsCopper lists built for each copper by its ID, so repeated requests for
        /// the same copper reuse the first result instead of converting it again.
        /// </summary>
        public class DynamicCopperSpliter
        {
            /// <summary>
            /// Counts how many times the recursive polygon split actually halved a polygon; it only
            /// grows and is never reset by this class.
            /// </summary>
            public int SplitCount;
            /// <summary>
            /// Polygons with fewer coordinates than this are returned whole by the recursive split.
            /// </summary>
            private int MaxSpliteCount { get { return 1000; } }

            /// <summary>
            /// Both public Split overloads share this dictionary, keyed only by ID, so whichever
            /// overload first sees an ID fixes the list returned for that ID afterwards.
            /// </summary>
            Dictionary<int, List<VectorsCopper>> _cache = new Dictionary<int, List<VectorsCopper>>();
            bool _createABitSmaller;

            /// <summary>
            /// The flag is stored once and passed to GetThicknessVectorsSetSplit for every
            /// StaticCopper converted by this instance.
            /// </summary>
            public DynamicCopperSpliter(bool createABitSmaller)
            {
                _createABitSmaller = createABitSmaller;
            }

            /// <summary>
            /// Recursively halves a polygon along alternating axes: odd chooses a vertical cut for
            /// this level, and each child is split with the other axis.
            /// </summary>
            private IEnumerable<Polygon> Split(Polygon geo, bool odd, int level)
            {
                // Recursion stops when the polygon has fewer than 1000 coordinates or after level
                // 10, so one call splits at most eleven levels deep even when pieces stay large.
                if (geo.Coordinates.Length < MaxSpliteCount || level > 10)
                {
                    yield return geo;
                    yield break;
                }
                SplitCount++;
                foreach (var split_geo in SplitPolygonInHalf(geo, odd))
                {
                    foreach (var sg in Split(split_geo, !odd, level + 1))
                    {
                        yield return sg;
                    }
                }
            }

            /// <summary>
            /// 動的分割コピーのVectorsCopperを取得
            /// </summary>
            public List<VectorsCopper> Split(FillingShape copper)
            {
                // The list is built on first request only; later changes to the copper are not
                // reflected until this instance is discarded.
                if (!_cache.ContainsKey(copper.ID))
                {
                    var list = new List<VectorsCopper>();
                    // A FillingShape always maps to a single VectorsCopper built from its whole
                    // vector set, with the flag false, and it uses the shape's ParentData rather
                    // than the shape itself as owner.
                    list.Add(new VectorsCopper(copper.ParentData, copper.ToVectorsSet(), false));
                    _cache[copper.ID] = list;
                }
                return _cache[copper.ID];
            }

            /// <summary>
            /// 動的分割コピーのVectorsCopperを取得
            /// </summary>
            public List<VectorsCopper> Split(StaticCopper copper)
            {
                if (!_cache.ContainsKey(copper.ID))
                {
                    var list = new List<VectorsCopper>();
                    // A StaticCopper yields one VectorsCopper per vector set returned by the split
                    // call, each owned by the copper itself and flagged true.
                    foreach (var set in copper.GetThicknessVectorsSetSplit(_createABitSmaller))
                    {
                        list.Add(new VectorsCopper(copper, set, true));
                    }
                    _cache[copper.ID] = list;
                }
                return _cache[copper.ID];
            }
        }

        /// <summary>
        /// 銅箔ジオメトリを分割して作成 (オブジェクト数を減らし、負荷を減らす)
        /// </summary>
        public static HashSet<int> CreateCopperGeometory(AbstractCopper baseCopper, bool is_temp, int split_number)
        {
            // The outline comes from the copper's pour parameters; the cast throws if the copper
            // does not implement IGetablePourToCopperParameter.
            Geometry geo = ((IGetablePourToCopperParameter)baseCopper).GetCopperOutlinePolygon().GetShape();

            // The outline is cut into pieces along a grid, and the pieces are then placed into a
            // spatial division built from the same split number and envelope, so each index of
            // ObjectsDic is one grid cell.
            var geo_list = CreateGeos(geo, split_number, geo.EnvelopeInternal);
            var divisioned_geo = new DivisionedGeoSpace(split_number, geo.EnvelopeInternal);
            divisioned_geo.AddObject(geo_list);

            // A fresh cache array replaces any previous one, so cells not refilled below stay
            // null.
            baseCopper.CachedCutouts = new AbstractCopper.CutoutCache[divisioned_geo.ObjectsDic.Length];
            // Pattern pours are filled with zero outline and inner line thickness: a temporary
            // copper is changed in place, otherwise a clone is changed so the caller's thickness
            // values stay untouched.
            if (((IGetablePourToCopperParameter)baseCopper).IsPattern)
            {
                if (is_temp)
                {
                    baseCopper.OutlineThickness = baseCopper.InnerlineThickness = 0;
                }
                else
                {
                    var n = baseCopper.Clone(false) as AbstractCopper;
                    n.OutlineThickness = n.InnerlineThickness = 0;
                    // The clone shares the same array, so the cell caches written below through
                    // the clone land in the original copper's CachedCutouts.
                    n.CachedCutouts = baseCopper.CachedCutouts;
                    baseCopper = n;
                }
            }
            var recalc_regions = new HashSet<int>();
            // Cells that received no piece are null and are left out both of the cache and of the
            // returned index set.
            for (int i = 0; i < divisioned_geo.ObjectsDic.Length; i++)
            {
                if (divisioned_geo.ObjectsDic[i] != null)
                {
                    recalc_regions.Add(i);
                    // Each cell's pieces are snapped to an integer grid before caching; see
                    // ReducePrecision for what happens when snapping empties a piece.
                    baseCopper.CachedCutouts[i] = new AbstractCopper.CutoutCache(ReducePrecision(divisioned_geo.ObjectsDic[i]));
                }
            }
            return recalc_regions;
        }

        /// <summary>
        /// ジオメトリを分割する
        /// </summary>
        static List<Geometry> CreateGeos(Geometry geo, int split_number, Envelope env)
        {
            // Splits recursively split_number times, alternating cut direction, with each level
            // cutting inside the half envelope of the level above.
            var result = new List<Geometry>();
            // No splitting is done when split_number is zero or the envelope has zero area, for
            // example an outline flat in one direction.
            if (split_number == 0 || env.Area == 0)
            {
                result.Add(geo);
                return result;
            }
            var median = env.Centre;
            LineString line;
            Envelope enevlope_left, env_right;
            // Odd levels cut vertically at the envelope's centre X and even levels cut
            // horizontally at centre Y; e.g. split_number 2 on a 0..100 square cuts at y=50, then
            // each half at x=50, giving quadrants.
            var is_x = (split_number & 1) == 1;
            if (is_x)
            {
                line = Factory.CreateLineString(new[] { new Coordinate(median.X, env.MinY), new Coordinate(median.X, env.MaxY) });
                enevlope_left = new Envelope(env.MinX, median.X, env.MinY, env.MaxY);
                env_right = new Envelope(median.X, env.MaxX, env.MinY, env.MaxY);
            }
            else
            {
                line = Factory.CreateLineString(new[] { new Coordinate(env.MinX, median.Y), new Coordinate(env.MaxX, median.Y) });
                enevlope_left = new Envelope(env.MinX, env.MaxX, env.MinY, median.Y);
                env_right = new Envelope(env.MinX, env.MaxX, median.Y, env.MaxY);
            }


            // The cut yields the pieces of geo on both sides of the line; if cutting fails it
            // returns geo unchanged.
            var difference = SplitByLine(geo, line);

            // An empty result means no piece was found inside the geometry, and nothing is
            // returned for this branch.
            if (difference.IsEmpty)
            {
                return result;
            }

            // At the last level the pieces are returned directly without further recursion.
            if (split_number < 2)
            {
                result.AddRange(EnumerateGeometries(difference, false).ToArray());
                return result;
            }


            // Each piece is sent to the half whose side contains its envelope centre, and the half
            // envelope, not the piece's own envelope, bounds the next cut, so all cuts fall on one
            // grid of the original envelope.
            if (is_x)
            {
                foreach (var g in EnumerateGeometries(difference, false))
                {
                    if (g.EnvelopeInternal.Centre.X < median.X)
                    {
                        result.AddRange(CreateGeos(g, split_number - 1, enevlope_left));
                    }
                    else
                    {
                        result.AddRange(CreateGeos(g, split_number - 1, env_right));
                    }
                }
            }
            else
            {
                foreach (var g in EnumerateGeometries(difference, false))
                {
                    if (g.EnvelopeInternal.Centre.Y < median.Y)
                    {
                        result.AddRange(CreateGeos(g, split_number - 1, enevlope_left));
                    }
                    else
                    {
                        result.AddRange(CreateGeos(g, split_number - 1, env_right));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 銅箔に図形情報を合成。
        /// </summary>
        public static List<Geometry> MergeCopperWithVectors(Geometry copperGeometry, List<Geometry> cutouts)
        {
            // An empty copper piece yields no polygons, and in that case the cutouts list is left
            // unchanged.
            if (copperGeometry.IsEmpty)
            {
                return new List<Geometry>();
            }
            var result = new List<Geometry>();
            var overlaps = new List<Geometry>();
            var new_cutouts = new List<Geometry>();
            // Sorts cutouts into ones that partly overlap the copper, which are subtracted from
            // it, and ones that lie inside or cross it, which are kept for the caller; cutouts
            // disjoint from the copper are dropped.
            foreach (var cutout in cutouts)
            {
                // Partial overlap is handled by removing the cutout's area from the copper here,
                // so that cutout is not kept in the cutout list.
                if (cutout.Overlaps(copperGeometry))
                {
                    overlaps.Add(cutout);
                    continue;
                }
                if (!(copperGeometry.Contains(cutout) || copperGeometry.Overlaps(cutout) || copperGeometry.Crosses(cutout)))
                {
                    continue;
                }
                new_cutouts.Add(cutout);
            }
            // The caller's list is changed in place; after this it holds only the cutouts kept
            // above, and CutoutAndCreateVectors passes this reduced list on to
            // Vectors.SetToCopperVectors.
            cutouts.Clear();
            cutouts.AddRange(new_cutouts);

            if (overlaps.Count > 0)
            {
                foreach (var overlap_geo in overlaps)
                {
                    // Overlapping cutouts are subtracted one after another; if a difference
                    // throws, that cutout is skipped and the copper keeps its area.
                    try
                    {
                        copperGeometry = copperGeometry.Difference(overlap_geo);
                    }
                    catch (Exception)
                    { }
                }
            }


            // The remaining copper is flattened into its single polygons, so a piece cut in two by
            // a cutout comes back as two entries.
            result.AddRange(EnumerateGeometries(copperGeometry, false));
            return result;
        }

        /// <summary>
        /// Lazily turns the cached copper pieces of the given cells into FillingShapes, nothing
        /// runs until the result is enumerated, and every index in recalcRegions must have a
        /// non-null CachedCutouts entry. Item1 of the tuple holds the clearances and Item2 the
        /// copper whose envelope bounds the spatial index.
        /// </summary>
        public static IEnumerable<FillingShape> CreateFillingShapes(AbstractCopper baseCopper, HashSet<int> recalcRegions, int split_num, (IEnumerable<GeometryPolygon>, GeometryPolygon) arg_clearance_and_copper)
        {
            var clearance_array = arg_clearance_and_copper.Item1.Select(i => i.GetShape()).ToArray();
            var copperGeo = arg_clearance_and_copper.Item2.GetShape();

            // Indexes the clearances by grid cell over the copper's envelope so each piece is only
            // tested against nearby clearances.
            var divisioned_geo = new DivisionedGeoSpace(split_num, copperGeo.EnvelopeInternal, clearance_array);

            var geo_dic = new Dictionary<int, List<Geometry>>();

            foreach (int n in recalcRegions)
            {
                var list = new List<Geometry>();
                foreach (Geometry cutout in baseCopper.CachedCutouts[n].CopperShapes)
                {
                    // With no splitting every clearance is tested; otherwise only clearances found
                    // by querying the index with the piece's envelope.
                    var target_clearance_arr = split_num == 0 ? clearance_array : divisioned_geo.QueryObjects(cutout.EnvelopeInternal).ToArray();
                    list.AddRange(Create(baseCopper, cutout, target_clearance_arr));
                }
                // Cells whose pieces all vanished are left out of the dictionary handed to the
                // connector.
                if (list.Count > 0)
                {
                    geo_dic[n] = list;
                }
            }

            // The connector returns lists of connected polygons; each inner list becomes one
            // group, and every polygon carries the cell index it came from.
            var poly_list_list = new GeoConnector().Connect(geo_dic, split_num);

            // Group numbers start at 1 and rise by one for each inner list, so all shapes from one
            // list share a number.
            int RegionIndex = 1;

            foreach (var poly_list in poly_list_list)
            {
                foreach (var pair in poly_list)
                {
                    var f = FillingShape.Create(pair.GeometryPolygon);
                    f.GroupNumber = RegionIndex;
                    f.RegionIndex = pair.RegionIndex;
                    yield return f;
                }
                RegionIndex++;
            }
        }


        static List<Geometry> Create(AbstractCopper parentCopper, Geometry copperGeo, IEnumerable<Geometry> clearances)
        {
            // Clearances are normalized before use, and the normalized list, not the input, is
            // what the later merge filters in place.
            var clearance_list = PourToCopperCommand.Instance.NormalizeGeometries(clearances.ToList());

            // A piece covered entirely by one clearance produces no copper at all.
            if (IsSkip(copperGeo, clearance_list))
            {
                return new List<Geometry>();
            }

            return CutoutAndCreateVectors(parentCopper, copperGeo, clearance_list);
        }

        static List<Geometry> CutoutAndCreateVectors(AbstractCopper parentCopper, Geometry copperGeo, List<Geometry> clearances)
        {
            // Invalid input only triggers a debugger break; processing continues with the invalid
            // geometry.
            if (!copperGeo.IsValid)
            {
                Renrano.Utility.Debug.Setting.Break();
            }
            foreach (var polygon in clearances)
            {
                if (!polygon.IsValid)
                {
                    Renrano.Utility.Debug.Setting.Break();
                }
            }

            // The merge subtracts overlapping clearances and reduces the list to contained or
            // crossing ones, which are then used together with the remaining copper to build the
            // copper vectors.
            var merged = MergeCopperWithVectors(copperGeo, clearances);
            return Vectors.SetToCopperVectors(parentCopper, merged, clearances);
        }


        /// <summary>
        /// 銅箔図形より大きい図形があるか？
        ///  </summary>
        static bool IsSkip(Geometry geo, List<Geometry> polygons)
        {
            // Returns true as soon as any single polygon covers the whole geometry; an empty list
            // gives false, and several polygons that only cover it together do not count.
            foreach (var polygon in polygons)
            {
                if (polygon.Covers(geo))
                {
                    return true;
                }
            }
            return false;
        }

        public static GeometryPolygon Merge(IEnumerable<GeometryPolygon> clearances, bool is_high_quality = false)
        {
            // The input is enumerated once into an array; no clearances gives null instead of an
            // empty polygon.
            var geos = clearances.Select(i => i.GetShape()).ToArray();
            if (!geos.Any())
            {
                return null;
            }
            // A failed union can make Create return null; that only triggers a debugger break, and
            // the null is still returned.
            var result_polygon = GeometryPolygon.Create(UnionGeometries(geos, is_high_quality));
            if (result_polygon == null)
            {
                Renrano.Utility.Debug.Setting.Break();
            }

            return result_polygon;
        }


        internal static IEnumerable<Geometry> AsGeometryEnumerable(IPolygonal poly, bool extract_holes = false)
        {
            // If the object is not a Geometry the cast gives null and the enumeration is empty.
            return EnumerateGeometries(poly as Geometry, extract_holes);
        }

        public static IEnumerable<GeometryPolygon> EnumAllGeometry(GeometryPolygon polygon, bool extract_holes = false)
        {
            // Each shell, hole or single polygon is wrapped in its own GeometryPolygon.
            return EnumerateGeometries(polygon.GetShape(), extract_holes).Select(i => GeometryPolygon.Create(i));
        }

        /// <summary>
        /// ターゲットリストの中から対象図形内に含まれるものはどれか
        /// </summary>
        public static IEnumerable<GeometryPolygon> GetContainsGeometries(GeometryPolygon source, IEnumerable<GeometryPolygon> targets, long offset)
        {
            // The source is grown by offset with mitred corners (a negative offset shrinks it),
            // and the buffered shape is repaired before the containment test.
            var buff_geo = source.GetShape().Buffer(offset, new BufferParameters() { JoinStyle = NetTopologySuite.Operation.Buffer.JoinStyle.Mitre });
            var source_geometry_polygon = GeometryPolygon.Create(new GeometryValidator(buff_geo).RepairGeometry());

            // The filter is run at once by ToArray, so targets are enumerated exactly once during
            // this call.
            return targets.Where(i => source_geometry_polygon.Contains(i)).ToArray();
        }

        internal static Geometry UnionGeometries(IEnumerable<Geometry> geometries, bool isHighQuality = false)
        {
            var items = geometries.ToArray();
            if (!items.Any())
            {
                return null;
            }

            // Invalid inputs are written to the PCB tester as test data for inspection, a debugger
            // break is raised, and they are then left out of the union.
            var empty_poly = items.Where(i => !i.IsValid).ToArray();
            if (empty_poly.Any())
            {
                foreach (var poly in empty_poly)
                {
                    var points = poly.Coordinates.Select(i => new PointL((long)i.X, (long)i.Y)).ToArray();
                    PCBTester.SetLayerType("ireagal_clearance");
                    PCBTester.AddLayerType("ireagal_clearance");
                    PCBTester.AddTestData(points, false);
                }
                Renrano.Utility.Debug.Setting.Break();
            }
            var geos = items.Where(i => i.IsValid).ToArray();

            Geometry result;
            try
            {
                // The noding validator is a process-wide flag: it is off for normal unions and on
                // only for high-quality ones.
                OverlayOp.NodingValidatorDisabled = true;
                if (isHighQuality)
                {
                    OverlayOp.NodingValidatorDisabled = false;
                }

                result = CascadedPolygonUnion.Union(geos);
            }
            catch (NetTopologySuite.Geometries.TopologyException)
            {
                // A high-quality union that fails gives null at once; a normal one is retried once
                // with the validator enabled, and any failure of the retry gives null.
                if (isHighQuality)
                {
                    return null;
                }
                OverlayOp.NodingValidatorDisabled = false;
                try
                {
                    result = CascadedPolygonUnion.Union(geos);
                }
                catch (Exception)
                {
                    result = null;
                }
            }
            finally
            {
                // The flag is always set back to true here, whatever its value before the call.
                OverlayOp.NodingValidatorDisabled = true;
            }

            // A result that is not polygonal, including null, only triggers a debugger break and
            // is still returned.
            if (!(result is IPolygonal))
            {
                Renrano.Utility.Debug.Setting.Break();
            }
            return result;
        }

        internal static IEnumerable<Geometry> EnumerateGeometries(Geometry geo, bool extract_holes = false)
        {
            if (geo == null)
            {
                yield break;
            }
            if (geo is MultiPolygon multi)
            {
                foreach (var child in multi)
                {
                    // The check against the collection itself guards the recursion from visiting
                    // the same object again.
                    if (child == multi)
                    {
                        continue;
                    }
                    foreach (var g in EnumerateGeometries(child, extract_holes))
                    {
                        yield return g;
                    }
                }
            }
            else if (geo is Polygon poly)
            {
                // With extract_holes, a polygon with holes becomes its shell as a solid polygon
                // followed by one solid polygon per hole; without holes it is returned as is.
                if (extract_holes && poly.Holes != null && poly.Holes.Length != 0)
                {
                    yield return Factory.CreatePolygon(poly.Shell);
                    foreach (var hole in GetHoles(poly))
                    {
                        yield return Factory.CreatePolygon(hole);
                    }
                }
                else
                {
                    yield return poly;
                }
            }
            else if (!(geo is NetTopologySuite.Geometries.Point))
            {
                // Geometries other than polygons and points, such as lines or non-polygon
                // collections, are passed through unflattened; points are dropped.
                yield return geo;
            }
        }

        /// <summary>
        /// Same walk as EnumerateGeometries, but only polygons are yielded and every other geometry
        /// type is dropped.
        /// </summary>
        internal static IEnumerable<Polygon> EnumeratePolygons(Geometry geo, bool extract_holes = false)
        {
            if (geo == null)
            {
                yield break;
            }
            if (geo is MultiPolygon multi)
            {
                foreach (var child in multi)
                {
                    if (child == multi)
                    {
                        continue;
                    }
                    foreach (var p in EnumeratePolygons(child, extract_holes))
                    {
                        yield return p;
                    }
                }
            }
            else if (geo is Polygon poly)
            {
                if (extract_holes && poly.Holes != null && poly.Holes.Length != 0)
                {
                    yield return Factory.CreatePolygon(poly.Shell);
                    foreach (var hole in GetHoles(poly))
                    {
                        yield return Factory.CreatePolygon(hole);
                    }
                }
                else
                {
                    yield return poly;
                }
            }
        }

        /// <summary>
        /// Only the first coordinate of geo is tested, so an empty geometry throws an index error.
        /// </summary>
        internal static bool IsFirstPointInside(Polygon polygon, Geometry geo)
        {
            return ContainsPoint(polygon, geo.Coordinates[0].X, geo.Coordinates[0].Y);
        }

        internal static bool IsFirstPointInsideRing(LinearRing ring, Geometry geo)
        {
            return RingContainsPoint(ring, geo.Coordinates[0].X, geo.Coordinates[0].Y);
        }

        /// <summary>
        /// A point on the shell counts as inside, while a point inside a hole or on a hole's edge
        /// counts as outside, because the ring test returns true for boundary points.
        /// </summary>
        internal static bool ContainsPoint(Polygon polygon, double x, double y)
        {
            var envelope = polygon.EnvelopeInternal;
            // Cheap bounding box rejection before walking any ring.
            if (!(envelope.MinX <= x && envelope.MinY <= y && x <= envelope.MaxX && y <= envelope.MaxY))
            {
                return false;
            }
            if (!RingContainsPoint(polygon.Shell, x, y))
            {
                return false;
            }
            foreach (var hole in polygon.Holes)
            {
                if (RingContainsPoint(hole, x, y))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Nonzero winding test for a closed ring; the loop stops one short because the last
        /// coordinate repeats the first.
        /// </summary>
        private static bool RingContainsPoint(LineString ring, double x, double y)
        {
            int winding = 0;
            var coords = ring.Coordinates;
            // Example with square (0,0),(10,0),(10,10),(0,10): for (5,5) the bottom edge adds 1
            // and the top edge adds 1, winding 2, inside; for (5,15) they add 1 and subtract 1,
            // winding 0, outside.
            for (int i = 0; i < coords.Length - 1; i++)
            {
                var start = coords[i];
                var end = coords[i + 1];
                // Edges whose X range does not include x cannot be crossed by the vertical line
                // through the point and are skipped.
                if (start.X < end.X)
                {
                    if (x < start.X || end.X < x)
                    {
                        continue;
                    }
                }
                else
                {
                    if (x < end.X || start.X < x)
                    {
                        continue;
                    }
                }
                // A point lying on any edge is reported as inside immediately.
                if (Renrano.Utility.Calc.CrossTest.Instance.CheckOnLine(start.X, start.Y, end.X, end.Y, x, y))
                {
                    return true;
                }
                double dx_start = x - start.X;
                double dx_end = x - end.X;
                // Counts an edge only when x is in the half-open range start.X ≤ x < end.X for
                // rightward edges or end.X ≤ x < start.X for leftward ones, so a vertex shared by
                // two edges is counted once and vertical edges never count.
                if (!((dx_start < 0 && 0 <= dx_end) || (0 <= dx_start && dx_end < 0)))
                {
                    continue;
                }
                double dy_start = y - start.Y;
                double width = end.X - start.X;
                double height = end.Y - start.Y;
                // The cross product sign tells whether the point is above or below the edge line,
                // and together with the edge direction it decides between +1 and -1; edges above
                // and below cancel unless the point is enclosed.
                if (dx_start * height < dy_start * width)
                {
                    winding++;
                }
                else
                {
                    winding--;
                }
            }
            return winding != 0;
        }



        #region BasePolygon系  PolygonSplitters

        /// <summary>
        /// Non-polygon input has no holes and yields an empty array instead of null.
        /// </summary>
        internal static LinearRing[] GetHoles(Geometry geo)
        {
            if (geo is Polygon poly)
            {
                return poly.Holes;
            }
            return new LinearRing[] { };
        }

        /// <summary>
        /// Returns the outer ring of a ring, polygon or first member of a multipolygon; anything
        /// else gives null, and an empty multipolygon makes First throw.
        /// </summary>
        internal static LinearRing GetShellRing(Geometry geo)
        {
            if (geo is LinearRing ring)
            {
                return ring;
            }
            if (geo is Polygon poly)
            {
                return poly.Shell;
            }
            if (geo is MultiPolygon multi)
            {
                // Only the first member is used; shells of the other members are ignored.
                if (multi.Geometries.First() is Polygon polygon)
                {
                    return polygon.Shell;
                }
            }
            return null;
        }

        /// <summary>
        /// Coordinates are cast to long, which truncates toward zero, e.g. -2.7 becomes -2.
        /// </summary>
        internal static void SplitCoordinates(Coordinate[] coords, out long[] x, out long[] y)
        {
            long[] p_x = new long[coords.Length], p_y = new long[coords.Length];
            for (int i = 0; i < coords.Length; i++)
            {
                p_x[i] = (long)coords[i].X;
                p_y[i] = (long)coords[i].Y;
            }
            x = p_x;
            y = p_y;
        }

        /// <summary>
        /// The array named y receives X values and x receives Y values, so Points gets the X values
        /// first and the Y values second; both are truncated to long.
        /// </summary>
        internal static Points ToPoints(Coordinate[] coords)
        {
            long[] x = new long[coords.Length], y = new long[coords.Length];
            for (int i = 0; i < coords.Length; i++)
            {
                y[i] = (long)coords[i].X;
                x[i] = (long)coords[i].Y;
            }
            return new Points(y, x);
        }

        internal static Geometry Polygonize(Geometry geo)
        {
            // to use polygonizer we need the lines of the original geometry

            var lines = LineStringExtracter.GetLines(geo);

            // polygonized will return a geometry but we need to make sure it's a geometrycollection

            var polygonizer = new Polygonizer(false);

            // we start by adding all the lines
            polygonizer.Add(lines);

            // The polygonizer returns every face enclosed by the linework, including faces that
            // fill holes, so callers have to filter the faces themselves.
            var polyGeoms = GeometryFactory.ToGeometryArray(polygonizer.GetPolygons());

            return geo.Factory.CreateGeometryCollection(polyGeoms);
        }

        /// <summary>
        /// ジオメトリを分割する
        /// </summary>
        internal static Geometry SplitByLine(Geometry poly, Geometry verticalLine)
        {
            try
            {
                // The union nodes the outline and the cut line at their intersections, so
                // polygonizing it yields one face per region between outline and line.
                var polygonized = Polygonize(poly.Boundary.Union(verticalLine));
                var polygons = new List<Geometry>();
                for (int i = 0; i < polygonized.NumGeometries; i++)
                {
                    var chunk = (Polygon)polygonized.GetGeometryN(i);

                    // Keeps only faces whose interior point lies inside the original geometry,
                    // dropping faces that fill holes or lie outside.
                    if (poly.Contains(chunk.InteriorPoint))
                        polygons.Add(chunk);
                }
                // One kept face gives a Polygon, several a MultiPolygon and none an empty
                // collection, which CreateGeos treats as no result.
                return poly.Factory.BuildGeometry(polygons);
            }
            catch (Exception)
            {
                // Any failure leaves the geometry uncut, so the caller gets the whole input back
                // as a single piece.
                return poly;
            }
        }

        /// <summary>
        /// ジオメトリを分割する
        /// </summary>
        internal static List<Polygon> SplitPolygonInHalf(Polygon poly, bool x)
        {
            // Cuts through the centre of the polygon's own envelope, vertically when x is true and
            // horizontally otherwise, e.g. a 100 by 20 rectangle with x true splits into two 50 by
            // 20 halves.
            var envelope = poly.EnvelopeInternal;

            LineString line;

            if (x)
            {
                var centre = envelope.Centre;
                line = Factory.CreateLineString(new[] { new Coordinate(centre.X, envelope.MinY), new Coordinate(centre.X, envelope.MaxY) });
            }
            else
            {
                var centre = envelope.Centre;
                line = Factory.CreateLineString(new[] { new Coordinate(envelope.MinX, centre.Y), new Coordinate(envelope.MaxX, centre.Y) });
            }

            var polygons = new List<Polygon>();

            // If the cut fails the original polygon comes back and the list holds just that
            // polygon.
            var x_splited_polys = SplitPolygonByLine(poly, line);
            foreach (Geometry geo in EnumerateGeometries(x_splited_polys, false))
            {
                // Only polygons are kept, so non-polygon pieces are dropped.
                if (geo is Polygon result)
                    polygons.Add(result);
            }

            return polygons;
        }

        /// <summary>
        /// ジオメトリを分割する
        /// </summary>
        internal static Geometry SplitPolygonByLine(Polygon poly, Geometry verticalLine)
        {
            try
            {
                var polygonized = Polygonize(poly.Boundary.Union(verticalLine));
                var polygons = new List<Geometry>();
                for (int i = 0; i < polygonized.NumGeometries; i++)
                {
                    var chunk = (Polygon)polygonized.GetGeometryN(i);
                    // Same face filter as SplitByLine, but uses this class's winding test, which
                    // counts boundary points as inside and hole points as outside.
                    if (ContainsPoint(poly, chunk.InteriorPoint.X, chunk.InteriorPoint.Y))
                        polygons.Add(chunk);
                }
                return poly.Factory.BuildGeometry(polygons);
            }
            catch (Exception)
            {
                return poly;
            }
        }

        internal static List<Geometry> ReducePrecision(IEnumerable<Geometry> geometries)
        {
            var new_geos = new List<Geometry>();
            // A scale of 1 snaps every coordinate to whole units.
            var pre = new PrecisionModel(1);
            foreach (var geo in geometries)
            {
                var result = GeometryPrecisionReducer.Reduce(geo, pre);
                // If snapping collapses a piece to nothing, for example a sliver thinner than one
                // unit, the unsnapped piece is kept so no piece is lost.
                if (result.IsEmpty)
                {
                    new_geos.Add(geo);
                }
                else
                {
                    new_geos.Add(result);
                }
            }
            return new_geos;
        }

        #endregion

        #region 衝突対処
        /// <summary>
        /// Angles are in billionths of a degree (see Rad), so the default split angle of 5e9 is a 5
        /// degree step.
        /// </summary>
        public static IList<Coordinate> SplitArcToCoordinatePoints(IArctToPointParameter parameter, long split_angle = 5 * (long)1E9, bool guaranty_on_start_end_point = true)
        {
            return SplitArcToCoordinatePoints(parameter.Center.X, parameter.Center.Y, parameter.Radius, parameter.Start.X, parameter.Start.Y, parameter.End.X, parameter.End.Y, parameter.IsClockWise, split_angle, guaranty_on_start_end_point);
        }

        /// <summary>
        /// Pairs a generated arc coordinate with the angle offset it was placed at; -1 marks an
        /// exact start or end point, and only the coordinate reaches the output.
        /// </summary>
        class ArcPoint
        {
            Coordinate _coordinate;

            /// <summary>
            /// Holds the angle offset in radians from the first angle, despite the field's name;
            /// GetAngle returns it.
            /// </summary>
            double _distance;

            public Coordinate GetCoordinate()
            {
                return _coordinate;
            }

            public double GetAngle()
            {
                return _distance;
            }

            internal ArcPoint(Coordinate coordinate, double distance)
            {
                _coordinate = coordinate;
                _distance = distance;
            }

            public override string ToString()
            {
                return $"{GetAngle()} Coordinate:{GetCoordinate().ToString()} ";
            }
        }

        static private IList<Coordinate> SplitArcToCoordinatePoints(long center_x, long center_y, double radius, long start_x, long start_y, long end_x, long end_y, bool is_clock_wise, long split_angle = 5 * (long)1E9, bool guaranty_on_start_end_point = true)
        {
            long start_angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(center_x, center_y, start_x, start_y);
            long end_angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(center_x, center_y, end_x, end_y);

            // The sweep from start to end in the given direction, in the same billionth of a
            // degree units.
            long diff_angle = Renrano.Utility.Calc.ArcMath.GetDistanceAngleStartToEnd(start_angle, end_angle, is_clock_wise).CorrectError(0L);
            // Number of steps rounded up, plus one; e.g. a 90 degree sweep at 5 degree steps gives
            // 18+0+1 = 19, and a 7 degree sweep gives 1+1+1 = 3.
            int count = (int)(diff_angle / split_angle) + ((diff_angle % split_angle != 0) ? 1 : 0) + 1;

            // Only a zero sweep gets here: with guaranteed ends the result is just start and end,
            // otherwise it is empty.
            if (count < 2)
            {
                ArcPoint[] list;

                if (guaranty_on_start_end_point)
                {
                    list = new[] { new ArcPoint(new Coordinate(start_x, start_y), -1), new ArcPoint(new Coordinate(end_x, end_y), -1) };
                }
                else
                {
                    list = new ArcPoint[] { };
                }
                return list.Select(i => i.GetCoordinate()).ToArray();
            }
            else
            {
                // Clockwise arcs are generated from the end angle upward with swapped angles and
                // reversed afterwards, so the loop always works with increasing angles.
                if (is_clock_wise)
                {
                    var change = start_angle;
                    start_angle = end_angle;
                    end_angle = change;
                }
                int arr_length = count + 1;
                double median_rad = Rad(start_angle);
                double median_split_rad = Rad(split_angle);
                double offset = 0;
                int median_i = 0;
                // With guaranteed ends, slot 0 is kept for the start point and generated points
                // fill slots from 1; without them, points are shifted by half a step so they sit
                // between step boundaries.
                if (guaranty_on_start_end_point)
                {
                    median_i = 1;
                    count--;
                }
                else
                {
                    // Example for 90 degrees at 5 degree steps without guaranteed ends: count
                    // becomes 18, the loop places 17 points at 2.5, 7.5, …, 82.5 degrees and the
                    // final point lands at 87.5, giving 18 points.
                    offset = Rad(split_angle / 2);
                    count--;
                    arr_length = count;
                }

                var result = new ArcPoint[arr_length];
                // Places the interior points at whole steps from the first angle, minus the half
                // step offset when ends are not guaranteed.
                for (int i = 0; i < count - 1; i++)
                {
                    double all_offset = (i + 1) * median_split_rad - offset;
                    result[median_i++] = new ArcPoint(GetCoordinate(median_rad, all_offset, radius, new PointLClass(center_x, center_y)), all_offset);
                }

                // Remaining sweep measured from the swapped angles; without guaranteed ends the
                // last half step is removed so the final point stays half a step short of the end.
                long next_diff_angle = end_angle - start_angle;
                if (!guaranty_on_start_end_point)
                {
                    next_diff_angle -= split_angle / 2;
                }

                double next_diff_rad = Rad(next_diff_angle);
                double margin_to_next = count * median_split_rad - offset;
                // When the next whole step would reach or pass the end, the exact end is used with
                // guaranteed ends (the start for clockwise, because of the swap), otherwise the
                // point is placed at the remaining sweep.
                if (margin_to_next >= next_diff_rad)
                {
                    if (guaranty_on_start_end_point)
                    {
                        if (is_clock_wise)
                        {
                            result[median_i++] = new ArcPoint(new Coordinate(start_x, start_y), -1);
                        }
                        else
                        {
                            result[median_i++] = new ArcPoint(new Coordinate(end_x, end_y), -1);
                        }
                    }
                    else
                    {
                        margin_to_next = next_diff_rad;
                        result[median_i++] = new ArcPoint(GetCoordinate(median_rad, margin_to_next, radius, new PointLClass(center_x, center_y)), margin_to_next);
                    }
                }
                else
                {
                    result[median_i++] = new ArcPoint(GetCoordinate(median_rad, margin_to_next, radius, new PointLClass(center_x, center_y)), margin_to_next);
                }

                // Reversing restores the start-to-end order for clockwise arcs after generating
                // them in increasing angle order.
                if (is_clock_wise)
                {
                    result = result.AsEnumerable().Reverse().ToArray();
                }
                // The first and last slots are overwritten with the exact start and end so those
                // points match the inputs without rounding.
                if (guaranty_on_start_end_point)
                {
                    result[0] = new ArcPoint(new Coordinate(start_x, start_y), -1);
                    result[result.Length - 1] = new ArcPoint(new Coordinate(end_x, end_y), -1);
                }
                return result.Select(i => i.GetCoordinate()).ToArray();
            }
        }

        /// <summary>
        /// Angle zero points along +X and angles grow toward +Y; the locals named y and x hold the
        /// X and Y results respectively, and both are truncated to long.
        /// </summary>
        static Coordinate GetCoordinate(double first_rad, double diff_rad, double radius, PointLClass center)
        {
            diff_rad = first_rad + diff_rad;
            double y = radius * System.Math.Cos(diff_rad) + center.X;
            double x = radius * System.Math.Sin(diff_rad) + center.Y;
            return new Coordinate((long)y, (long)x);
        }

        /// <summary>
        /// Converts billionths of a degree to radians, e.g. 5e9 gives 5 degrees, about 0.0873
        /// radians.
        /// </summary>
        static double Rad(long angle_ns)
        {
            return angle_ns * 1E-09 * System.Math.PI / 180;
        }


        #endregion


    }
}
