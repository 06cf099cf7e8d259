/*
 * Buckets geometries into a square grid of cells laid over a fixed envelope and finds them again
 * by envelope. Cell indices are Morton (Z-order) numbers, with the column in the even bits and the
 * row in the odd bits. The constructor fixes the grid size and cell steps from the split count.
 * AddObject and AddToCells turn an envelope's two corners into Morton numbers with
 * PointToMortonNumber, then file the geometry in every cell of the rectangle that Enum lists.
 * QueryObjects walks the same rectangle with EnumWithoutNull and merges the cells' lists.
 * HierarchyGeometries separately turns a nested outline tree into a flat sequence of geometries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;
using static Renrano.Data.PCB.Vectors;

/// <summary>
/// Holds one outline with its direct children; the children's own children are expanded recursively
/// when flattened.
/// </summary>
internal sealed class HierarchyGeometries
{
    private HierarchalVectors _base_geometry;

    private HierarchalVectors[] _inner_geometries;

    internal HierarchyGeometries(HierarchalVectors baseGeometry, IEnumerable<HierarchalVectors> innerGeometries)
    {
        _base_geometry = baseGeometry;
        _inner_geometries = innerGeometries.ToArray();
    }

    internal IEnumerable<Geometry> Flatten()
    {
        // Hands this level's outline and the outlines of its direct children to one PolygonBuilder
        // and yields whatever it produces.
        foreach (Geometry item in new PolygonBuilder(_base_geometry.ToOutlineGeometry(), _inner_geometries.Select((HierarchalVectors vectors) => vectors.ToOutlineGeometry())).GetGeometries())
        {
            yield return item;
        }

        // Grandchildren start new levels: each becomes the base of a fresh HierarchyGeometries
        // with its own children, so the tree is consumed two levels at a time (outline, children,
        // outline, children, and so on).
        foreach (HierarchalVectors item2 in _inner_geometries.SelectMany((HierarchalVectors vectors) => vectors.Inners))
        {
            foreach (Geometry item3 in new HierarchyGeometries(item2, item2.Inners).Flatten())
            {
                yield return item3;
            }
        }
    }
}

namespace Renrano.Data.PCB.Helper
{
    public class DivisionedGeoSpace
    {
        public enum SplitType
        {
            Split4,
            Split6
        }

        /// <summary>
        /// Width of one cell: the bounds width divided by the number of cells per side worked out
        /// in the constructor.
        /// </summary>
        private double _w_step;

        private double _h_step;

        /// <summary>
        /// Number of bits in a cell's Morton number (6, 4 or 0); the grid has 2^MaxDeep cells.
        /// </summary>
        private int _max_deep;

        /// <summary>
        /// Highest valid column and row index; PointToMortonNumber clamps to it, so points outside
        /// the bounds land in the edge cells.
        /// </summary>
        private int _row_count;

        /// <summary>
        /// One list per Morton number, left null until AddToCell first stores something in that
        /// cell.
        /// </summary>
        public List<Geometry>[] ObjectsDic;

        private Envelope _bounds;

        public int MaxDeep
        {
            get { return _max_deep; }
            private set { _max_deep = value; }
        }

        public double StepWidth => _w_step;

        public double StepHeight => _h_step;

        internal DivisionedGeoSpace(int split, Envelope bounds)
        {
            switch (split)
            {
                // 2 << MaxDeep - 1 parses as 2 << (MaxDeep - 1) because subtraction binds tighter
                // than the shift, giving 64 cells here (8 x 8) and 16 for split 4 (4 x 4).
                case 6:
                    MaxDeep = 6;
                    _row_count = 7;
                    ObjectsDic = new List<Geometry>[2 << MaxDeep - 1];
                    break;
                case 4:
                    MaxDeep = 4;
                    _row_count = 3;
                    ObjectsDic = new List<Geometry>[2 << MaxDeep - 1];
                    break;
                // Split 0 gives a single cell: a row count of 0 clamps every point to cell 0,
                // while the steps still use half the bounds.
                case 0:
                    MaxDeep = 0;
                    _row_count = 0;
                    ObjectsDic = new List<Geometry>[1];
                    break;
                default:
                    throw new ArgumentException();
            }
            SetBounds(bounds);
            // Doubles num until num2 reaches MaxDeep / 2, so num = 2^(MaxDeep/2) cells per side: 8
            // for split 6 and 4 for split 4. For split 0 the loop never runs and num stays 2.
            int num = 2;
            int num2 = 1;
            while (num2 < MaxDeep / 2)
            {
                num *= 2;
                num2++;
            }
            _w_step = GetBounds().Width / num;
            _h_step = GetBounds().Height / num;
        }

        internal DivisionedGeoSpace(int split, Envelope bounds, IEnumerable<Geometry> objects)
            : this(split, bounds)
        {
            foreach (Geometry item in objects)
            {
                AddObject(item);
            }
        }

        private void AddToCell(int index, Geometry geometry)
        {
            if (ObjectsDic[index] == null)
            {
                ObjectsDic[index] = new List<Geometry>();
            }

            ObjectsDic[index].Add(geometry);
        }

        /// <summary>
        /// Spreads the low bits of n so that bit k moves to bit 2k, with zeros between them; e.g. 3
        /// (binary 11) becomes 5 (binary 101). Each line shifts and masks to double the gaps.
        /// </summary>
        public int BitSeparate32(int n)
        {
            n = (n | (n << 8)) & 0xFF00FF;
            n = (n | (n << 4)) & 0xF0F0F0F;
            n = (n | (n << 2)) & 0x33333333;
            return (n | (n << 1)) & 0x55555555;
        }

        /// <summary>
        /// Measures the point from the bounds' minimum corner. Start corners get +1 and end corners
        /// -1, but only when already past 0, which shrinks an envelope by one coordinate unit on
        /// each side before it is cut into cells. For example, with a step of 20 an end corner at
        /// exactly 20 maps to column 0, not 1.
        /// </summary>
        public int PointToMortonNumber(double x, double y, bool end_edge = false)
        {
            x -= GetBounds().MinX;
            y -= GetBounds().MinY;
            bool flag = end_edge;
            if (flag)
            {
                if (x > 0.0)
                {
                    x -= 1.0;
                }

                if (y > 0.0)
                {
                    y -= 1.0;
                }
            }
            else
            {
                if (x > 0.0)
                {
                    x += 1.0;
                }

                if (y > 0.0)
                {
                    y += 1.0;
                }
            }

            // Truncation picks the cell: with a step of 20, a start x of 45 becomes 46 and then
            // column 2. Values below 0 or past the last column are clamped.
            int num = (int)(x / _w_step);
            int num2 = (int)(y / _h_step);
            if (num < 0)
            {
                num = 0;
            }
            else if (num > _row_count)
            {
                num = _row_count;
            }

            if (num2 < 0)
            {
                num2 = 0;
            }
            else if (num2 > _row_count)
            {
                num2 = _row_count;
            }

            return CellToMortonNumber(num, num2);
        }

        /// <summary>
        /// Column bits go to the even positions and row bits to the odd ones; e.g. column 2, row 1
        /// gives 4 | (1 &lt;&lt; 1) = 6.
        /// </summary>
        private int CellToMortonNumber(int column, int row)
        {
            return BitSeparate32(column) | (BitSeparate32(row) << 1);
        }

        public void AddObject(Geometry obj)
        {
            AddToCells(obj, obj.EnvelopeInternal);
        }

        /// <summary>
        /// Files the geometry in every cell of the rectangle spanned by its envelope's corner
        /// cells, so one geometry may sit in several lists.
        /// </summary>
        internal void AddToCells(Geometry geometry, Envelope envelope)
        {
            int num = PointToMortonNumber(envelope.MinX, envelope.MinY);
            int num2 = PointToMortonNumber(envelope.MaxX, envelope.MaxY, end_edge: true);
            foreach (int item in Enum(num, num2))
            {
                AddToCell(item, geometry);
            }
        }

        /// <summary>
        /// Only cells whose list exists are visited. The set removes geometries stored in more than
        /// one of the cells, and because it is a HashSet the order of the result is not defined.
        /// </summary>
        internal IEnumerable<Geometry> QueryObjects(Envelope envelope)
        {
            int mixeddimensional = PointToMortonNumber(envelope.MinX, envelope.MinY);
            int mixeddimensional2 = PointToMortonNumber(envelope.MaxX, envelope.MaxY, end_edge: true);
            HashSet<Geometry> hashSet = new HashSet<Geometry>();
            foreach (int item in EnumWithoutNull(mixeddimensional, mixeddimensional2))
            {
                foreach (Geometry item2 in ObjectsDic[item])
                {
                    hashSet.Add(item2);
                }
            }

            return hashSet;
        }

        /// <summary>
        /// Unlike QueryObjects, returns every cell index in the rectangle, whether or not that cell
        /// holds objects.
        /// </summary>
        internal IEnumerable<int> EnumerateCellRange(Envelope envelope)
        {
            int mixeddimensional = PointToMortonNumber(envelope.MinX, envelope.MinY);
            int mixeddimensional2 = PointToMortonNumber(envelope.MaxX, envelope.MaxY, end_edge: true);
            return Enum(mixeddimensional, mixeddimensional2);
        }

        public void AddObject(IEnumerable<Geometry> objs)
        {
            foreach (Geometry obj in objs)
            {
                AddObject(obj);
            }
        }

        internal Envelope GetBounds()
        {
            return _bounds;
        }

        private void SetBounds(Envelope bounds)
        {
            _bounds = bounds;
        }

        /// <summary>
        /// Lists every Morton number in the rectangle whose opposite corners are cells s and e,
        /// column by column and, within each column, row by row. s must have the smaller column and
        /// row.
        /// </summary>
        public List<int> Enum(int s, int e)
        {
            List<int> list = new List<int>();
            // Gathers the even bits of e (bits 0, 2, ... 14) into a compact 8-bit column number;
            // the following blocks do the same for s, then collect the odd bits as the rows.
            int num = e & 1;
            int num2 = e & 4;
            int num3 = e & 0x10;
            int num4 = e & 0x40;
            int num5 = e & 0x100;
            int num6 = e & 0x400;
            int num7 = e & 0x1000;
            int num8 = ((e & 0x4000) >> 7) | (num7 >> 6) | (num6 >> 5) | (num5 >> 4) | (num4 >> 3) | (num3 >> 2) | (num2 >> 1) | num;
            int num9 = s & 1;
            int num10 = s & 4;
            int num11 = s & 0x10;
            int num12 = s & 0x40;
            int num13 = s & 0x100;
            int num14 = s & 0x400;
            int num15 = s & 0x1000;
            int num16 = ((s & 0x4000) >> 7) | (num15 >> 6) | (num14 >> 5) | (num13 >> 4) | (num12 >> 3) | (num11 >> 2) | (num10 >> 1) | num9;
            int num17 = e & 2;
            int num18 = e & 8;
            int num19 = e & 0x20;
            int num20 = e & 0x80;
            int num21 = e & 0x200;
            int num22 = e & 0x800;
            int num23 = e & 0x2000;
            int num24 = ((e & 0x8000) >> 8) | (num23 >> 7) | (num22 >> 6) | (num21 >> 5) | (num20 >> 4) | (num19 >> 3) | (num18 >> 2) | (num17 >> 1);
            int num25 = s & 2;
            int num26 = s & 8;
            int num27 = s & 0x20;
            int num28 = s & 0x80;
            int num29 = s & 0x200;
            int num30 = s & 0x800;
            int num31 = s & 0x2000;
            int num32 = ((s & 0x8000) >> 8) | (num31 >> 7) | (num30 >> 6) | (num29 >> 5) | (num28 >> 4) | (num27 >> 3) | (num26 >> 2) | (num25 >> 1);
            // Column and row spans; the list ends up with (column span + 1) x (row span + 1)
            // entries.
            int num33 = num8 - num16;
            int num34 = num24 - num32;
            int num35 = s;
            // Trace for s = 1 (column 1, row 0) and e = 6 (column 2, row 1): the list becomes 1,
            // 3, 4, 6.
            for (int i = 0; i <= num33; i++)
            {
                list.Add(num35);
                int num36 = num35;
                // Adds one to the row held in the odd bits: clears the run of set odd bits from
                // bit 1 upward, then sets the next odd bit, like a binary carry.
                for (int j = 1; j <= num34; j++)
                {
                    int num37 = 2;
                    if ((num36 & num37) != 0)
                    {
                        for (; (num36 & num37) != 0; num37 <<= 2)
                        {
                            num36 &= ~num37;
                        }
                    }

                    num36 += num37;
                    list.Add(num36);
                }

                // The same carry on the even bits moves num35 to the next column, while its row
                // bits stay at s's row for the next pass.
                int num38 = 1;
                if ((num35 & num38) != 0)
                {
                    for (; (num35 & num38) != 0; num38 <<= 2)
                    {
                        num35 &= ~num38;
                    }
                }

                num35 += num38;
            }

            return list;
        }

        /// <summary>
        /// Same walk as Enum, but keeps only indices whose ObjectsDic entry has been created;
        /// QueryObjects relies on this so that it never reads a null list.
        /// </summary>
        public IEnumerable<int> EnumWithoutNull(int s, int e)
        {
            List<int> list = new List<int>();
            int num = e & 1;
            int num2 = e & 4;
            int num3 = e & 0x10;
            int num4 = e & 0x40;
            int num5 = e & 0x100;
            int num6 = e & 0x400;
            int num7 = e & 0x1000;
            int num8 = ((e & 0x4000) >> 7) | (num7 >> 6) | (num6 >> 5) | (num5 >> 4) | (num4 >> 3) | (num3 >> 2) | (num2 >> 1) | num;
            int num9 = s & 1;
            int num10 = s & 4;
            int num11 = s & 0x10;
            int num12 = s & 0x40;
            int num13 = s & 0x100;
            int num14 = s & 0x400;
            int num15 = s & 0x1000;
            int num16 = ((s & 0x4000) >> 7) | (num15 >> 6) | (num14 >> 5) | (num13 >> 4) | (num12 >> 3) | (num11 >> 2) | (num10 >> 1) | num9;
            int num17 = e & 2;
            int num18 = e & 8;
            int num19 = e & 0x20;
            int num20 = e & 0x80;
            int num21 = e & 0x200;
            int num22 = e & 0x800;
            int num23 = e & 0x2000;
            int num24 = ((e & 0x8000) >> 8) | (num23 >> 7) | (num22 >> 6) | (num21 >> 5) | (num20 >> 4) | (num19 >> 3) | (num18 >> 2) | (num17 >> 1);
            int num25 = s & 2;
            int num26 = s & 8;
            int num27 = s & 0x20;
            int num28 = s & 0x80;
            int num29 = s & 0x200;
            int num30 = s & 0x800;
            int num31 = s & 0x2000;
            int num32 = ((s & 0x8000) >> 8) | (num31 >> 7) | (num30 >> 6) | (num29 >> 5) | (num28 >> 4) | (num27 >> 3) | (num26 >> 2) | (num25 >> 1);
            int num33 = num8 - num16;
            int num34 = num24 - num32;
            int num35 = s;
            for (int i = 0; i <= num33; i++)
            {
                if (ObjectsDic[num35] != null)
                {
                    list.Add(num35);
                }

                int num36 = num35;
                for (int j = 1; j <= num34; j++)
                {
                    int num37 = 2;
                    if ((num36 & num37) != 0)
                    {
                        for (; (num36 & num37) != 0; num37 <<= 2)
                        {
                            num36 &= ~num37;
                        }
                    }

                    num36 += num37;
                    if (ObjectsDic[num36] != null)
                    {
                        list.Add(num36);
                    }
                }

                int num38 = 1;
                if ((num35 & num38) != 0)
                {
                    for (; (num35 & num38) != 0; num38 <<= 2)
                    {
                        num35 &= ~num38;
                    }
                }

                num35 += num38;
            }

            return list;
        }
    }
}
