/*
 * Groups polygons filed under grid cells (keyed by Morton index) into connected sets. Two polygons
 * join the same set when they touch and lie in the same cell or in edge-adjacent cells. Connect
 * wraps each input geometry in a PolygonInfo with a running ID, then repeatedly seeds a new group
 * with the first remaining polygon and lets CollectTouching grow it depth-first. _regions_dic and
 * _used_i_ds are shared state reset by each Connect call: polygons leave the former as they join a
 * group, and their IDs are recorded in the latter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.Precision;

namespace Renrano.Data.PCB.Helper
{
    using Polygon = NetTopologySuite.Geometries.Polygon;
    public class GeoConnector
    {
        /// <summary>
        /// Pairs a polygon with a unique ID and the index of the cell it was filed under.
        /// </summary>
        public class PolygonInfo
        {
            private int _id;

            private Polygon _polygon;

            private int _region_index;

            public int ID
            {
                get { return _id; }
                set { _id = value; }
            }

            internal Polygon GetPolygon()
            {
                return _polygon;
            }

            internal void SetPolygon(Polygon polygon)
            {
                _polygon = polygon;
            }

            /// <summary>
            /// Calls GeometryPolygon.Create on the stored polygon at every read.
            /// </summary>
            public GeometryPolygon GeometryPolygon => GeometryPolygon.Create(GetPolygon());

            public int RegionIndex
            {
                get { return _region_index; }
                set { _region_index = value; }
            }

            public PolygonInfo(int id, Polygon polygon, int region_index)
            {
                ID = id;
                SetPolygon(polygon);
                RegionIndex = region_index;
            }
        }

        private Dictionary<int, List<PolygonInfo>> _regions_dic;

        /// <summary>
        /// Bit count of the cell indices; GetNeighborIndices treats 1 &lt;&lt; _num_split as the
        /// number of cells.
        /// </summary>
        private int _num_split;

        private HashSet<int> _used_i_ds;

        public List<List<PolygonInfo>> Connect(Dictionary<int, List<Geometry>> regions_dic, int num_split)
        {
            _regions_dic = new Dictionary<int, List<PolygonInfo>>();
            _num_split = num_split;
            _used_i_ds = new HashSet<int>();
            // IDs start at 1 and run across all regions in dictionary enumeration order. Each
            // geometry must be a Polygon, or the cast throws.
            int num = 1;
            foreach (int key in regions_dic.Keys)
            {
                _regions_dic[key] = new List<PolygonInfo>();
                foreach (Geometry item in regions_dic[key])
                {
                    _regions_dic[key].Add(new PolygonInfo(num++, (Polygon)item, key));
                }
            }

            List<List<PolygonInfo>> list = new List<List<PolygonInfo>>();
            // Each pass seeds a group with the first polygon left, and the loop ends once every
            // polygon has been taken. Every input list must hold at least one geometry, since
            // First() throws on an empty list.
            while (_regions_dic.Keys.Count > 0)
            {
                int num2 = _regions_dic.Keys.First();
                List<PolygonInfo> list2 = _regions_dic[num2];
                PolygonInfo polygonInfo = list2.First();
                list2.RemoveAt(0);
                if (list2.Count == 0)
                {
                    _regions_dic.Remove(num2);
                }

                List<PolygonInfo> list3 = new List<PolygonInfo>
                {
                    polygonInfo
                };
                _used_i_ds.Add(polygonInfo.ID);
                list.Add(list3);
                CollectTouching(list3, polygonInfo);
            }

            return list;
        }

        /// <summary>
        /// Works depth-first: each polygon found is added, marked used and then searched from in
        /// turn, so a chain A-B-C ends up in one group even when A and C do not touch.
        /// </summary>
        private void CollectTouching(List<PolygonInfo> group, PolygonInfo source)
        {
            int[] array = GetNeighborIndices(source.RegionIndex);
            foreach (int num in array)
            {
                if (!_regions_dic.ContainsKey(num))
                {
                    continue;
                }

                List<PolygonInfo> list = _regions_dic[num];
                // Iterates over a copy because matches are removed from list, including by the
                // recursive calls. Items removed that way stay in the copy and are skipped by the
                // used-ID check.
                PolygonInfo[] array2 = list.ToArray();
                for (int j = 0; j < array2.Length; j++)
                {
                    PolygonInfo polygonInfo = array2[j];
                    if (_used_i_ds.Contains(polygonInfo.ID))
                    {
                        continue;
                    }

                    bool flag = false;
                    try
                    {
                        // Touches is true only when the boundaries meet and the interiors do not
                        // intersect, so overlapping polygons are not joined by this test.
                        flag = source.GetPolygon().Touches(polygonInfo.GetPolygon());
                    }
                    catch (Exception)
                    {
                        // If the exact test throws, both polygons are snapped to a grid of whole
                        // coordinate units (scale 1.0) and tested again.
                        PrecisionModel precisionModel = new PrecisionModel(1.0);
                        Geometry geometry = GeometryPrecisionReducer.Reduce(source.GetPolygon(), precisionModel);
                        Geometry other = GeometryPrecisionReducer.Reduce(polygonInfo.GetPolygon(), precisionModel);
                        flag = geometry.Touches(other);
                    }

                    if (flag)
                    {
                        list.Remove(polygonInfo);
                        if (list.Count == 0)
                        {
                            _regions_dic.Remove(num);
                        }

                        group.Add(polygonInfo);
                        _used_i_ds.Add(polygonInfo.ID);
                        CollectTouching(group, polygonInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Morton index of the cell itself and of the cells below, to the left, above
        /// and to the right of it, keeping only the ones that exist. Diagonal cells are not
        /// included.
        /// </summary>
        private int[] GetNeighborIndices(int index)
        {
            List<int> list = new List<int>();
            list.Add(index);
            int num = index;
            // Total number of cells, e.g. 16 for 4 bits; used to drop neighbours past the last
            // column or row.
            int num2 = 1 << _num_split;

            // Finds the lowest set odd (row) bit. When the row is 0, num4 shifts until it
            // overflows to 0 and this neighbour is skipped. Otherwise, clearing that bit and
            // setting every lower odd bit subtracts one from the row.
            int num3 = num;
            int num4 = 2;
            for (; (num3 & num4) != num4; num4 <<= 2)
            {
            }

            if (num4 != 0)
            {
                num3 &= ~num4;
                while (num4 > 1)
                {
                    num4 >>= 2;
                    num3 ^= num4;
                }

                list.Add(num3);
            }

            // The same borrow on the even (column) bits gives the neighbour one column lower,
            // skipped when the column is 0.
            int num5 = num;
            int num6 = 1;
            for (; (num5 & num6) != num6; num6 <<= 2)
            {
            }

            if (num6 != 0)
            {
                num5 &= ~num6;
                while (num6 > 1)
                {
                    num6 >>= 2;
                    num5 ^= num6;
                }

                list.Add(num5);
            }

            // Adds one to the column with carry. At the last column the carry lands above the
            // grid's bits, so the sum is at least num2 and is dropped.
            int num7 = num;
            int num8 = 1;
            while ((num7 & num8) != 0)
            {
                num7 &= ~num8;
                num8 <<= 2;
            }

            if (num7 + num8 < num2)
            {
                list.Add(num7 + num8);
            }

            // Same for the row. For index 6 (column 2, row 1) with 4 bits, the method returns 6,
            // 4, 3, 7, 12.
            int num9 = num;
            int num10 = 2;
            while ((num9 & num10) != 0)
            {
                num9 &= ~num10;
                num10 <<= 2;
            }

            if (num9 + num10 < num2)
            {
                list.Add(num9 + num10);
            }

            return list.ToArray();
        }
    }
}
