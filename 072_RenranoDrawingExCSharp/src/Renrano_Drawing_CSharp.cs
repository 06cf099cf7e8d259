/*
 * Precomputes the rim of a pixel circle as a lookup table, then uses it to turn angles into rim
 * points, rows or columns into spans, and angle pairs into per-quadrant arc bounds. A second class
 * blends drawing on intermediate surfaces back onto a destination surface at given opacities.
 * CircleSource fills its tables once in the constructor through CalcCustom, and every query reads
 * TableX2Y together with StartX, StartY, EndX, EndY and Mirror. OpacityBlender hands callers
 * either the destination or an intermediate surface. On Dispose it blends each intermediate
 * surface into the destination row by row, in parallel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Renrano.Data;
using Renrano.Win32;
using Renrano.Type;
using Renrano.Drawing;
using Renrano.Interface;

namespace Renrano.Drawing.Ex.CSharp {
    /// <summary>
    /// Rim geometry of a circle with a given pixel diameter, centred on the origin. Mirror is 1 for
    /// even diameters and 0 for odd ones, and it is added to every negated coordinate. For diameter
    /// 10 this puts row 0 at x from -4 to 5, which is Diameter pixels rather than Diameter + 1.
    /// </summary>
    public class CircleSource
    {
        /// <summary>
        /// For each index i from 0 to Diameter / 2, the rim coordinate paired with i in one
        /// quadrant; for diameter 10 it holds 5, 5, 5, 4, 3, 2.
        /// </summary>
        public List<int> TableX2Y;
        /// <summary>
        /// Filled by CalcStandard with StartY - TableX2Y[x], stored at slot x - (StartY -
        /// TableX2Y[x]) - 1 for x from EndX down to 1. Where several x land on the same slot, the
        /// smaller x wins.
        /// </summary>
        public List<int> TableSlantLimit;
        /// <summary>
        /// One entry per row from StartY down to EndX + 1, each EndY - (TableX2Y[row] + (row -
        /// EndX)); for diameter 10 it is 0, 0.
        /// </summary>
        public List<int> TableParallelLimit;
        public int Diameter { get; private set; }
        public int Mirror { get; private set; }
        /// <summary>
        /// StartX and StartY give the rim point at the top of the table; for even diameters it
        /// moves to column 1, giving (1, 5) for diameter 10. StartY also bounds the rows that
        /// SelectOutSide and SelectInSide accept.
        /// </summary>
        public int StartX { get; private set; }
        public int StartY { get; private set; }
        /// <summary>
        /// EndX and EndY give the point where the table crosses the diagonal, kept with EndX &lt;=
        /// EndY; for diameter 10 it is (3, 4).
        /// </summary>
        public int EndX { get; private set; }
        public int EndY { get; private set; }

        /// <summary>
        /// The lists are created before CalcCustom because both CalcStandard and the small-diameter
        /// cases write into TableX2Y.
        /// </summary>
        public CircleSource(int diameter)
        {
            this.TableX2Y = new List<int>();
            this.TableSlantLimit = new List<int>();
            this.TableParallelLimit = new List<int>();

            CalcCustom(diameter);
        }
        /// <summary>
        /// Builds the tables for diameters of 2 or more with an integer midpoint-style walk. x
        /// rises from 0 while y starts at r = Diameter / 2 and drops by one whenever x² + y² - y +
        /// 1 &gt; r², the doubled form tested below. Each step records the pair both ways,
        /// TableX2Y[x] = y and TableX2Y[y] = x, so one octant walk fills the whole quadrant. Trace
        /// for 10: r = 5, y is 5, 5, 5, 4, 3 for x = 0 to 4, and the walk stops at x = 5, leaving
        /// 5, 5, 5, 4, 3, 2.
        /// </summary>
        private void CalcStandard(int a)
        {
            Diameter = a;
            switch (Diameter & 1)
            {
                case 0:
                    Mirror = 1;
                    break;
                default:
                    Mirror = 0;
                    break;
            }
            int num1 = StartX = 0;
            int num6 = StartY = Diameter / 2;
            int num7 = 2 * num6 * num6;
            // Pre-sized to r + 1 entries so that both TableX2Y[x] and TableX2Y[y] are in range
            // during the walk.
            for (int index = 0; index < num6 + 1; ++index)
                TableX2Y.Add(0);
            for (; num1 <= num6; ++num1)
            {
                if (2 * num1 * num1 + 2 * num6 * num6 - 2 * num6 + 2 - num7 > 0)
                    --num6;
                TableX2Y[num1] = num6;
                TableX2Y[num6] = num1;
            }
            // When the walk overshoots the diagonal, step back to the last x. If that point is
            // still past the diagonal (EndY < EndX), step back once more. For 10, x = 4 gives (4,
            // 3), so End becomes (3, 4).
            if (num6 < num1)
            {
                EndY = TableX2Y[num1 - 1];
                EndX = num1 - 1;
                if (EndY < EndX)
                {
                    EndY = TableX2Y[EndX - 1];
                    --EndX;
                }
            }
            else
            {
                EndY = num6;
                EndX = num1;
            }
            if (Mirror != 0)
            {
                StartX = 1;
                StartY = TableX2Y[1];
            }
            int startY = StartY;
            int num8 = EndX;
            int num9 = num8;
            num6 = TableX2Y[num9];
            TableSlantLimit.Clear();
            // Sized so that the largest slot, EndX - (StartY - TableX2Y[EndX]) - 1, fits. For 10
            // that is 3 - 1 - 1 = 1, so there are two slots.
            for (int index = 0; index <= num8 - (startY - num6) - 1; ++index)
                TableSlantLimit.Add(0);
            for (; num9 > 0; --num9)
            {
                num6 = TableX2Y[num9];
                TableSlantLimit[num9 - (startY - num6) - 1] = startY - num6;
            }
            int num11 = StartY;
            int num12 = EndX;
            TableParallelLimit.Clear();
            // Walks rows from StartY down to EndX + 1, so the list stays empty when StartY <=
            // EndX.
            while (num12 < num11)
            {
                num6 = TableX2Y[num11];
                TableParallelLimit.Add(EndY - (num6 + (num11 - num12)));
                --num11;
            }
        }

        /// <summary>
        /// Chooses how to fill the tables by diameter. A diameter of 1 or less only sets Diameter
        /// and Mirror, while larger values run CalcStandard. Diameters 0 to 3 then overwrite the
        /// start point, end point and first table entries with fixed values. Diameters 0 and 1
        /// append the single entry needed at index 0; 2 and 3 reuse the two entries CalcStandard
        /// created (r = 1). Negative diameters take the first branch and match no case, so the
        /// tables stay as they were.
        /// </summary>
        public void CalcCustom(int diameter)
        {
            if (diameter <= 1)
            {
                Diameter = diameter;
                switch (diameter & 1)
                {
                    case 0:
                        Mirror = 1;
                        break;
                    default:
                        Mirror = 0;
                        break;
                }
            }
            else
            {
                CalcStandard(diameter);
            }
            switch (diameter)
            {
                case 0:
                    StartX = 0;
                    StartY = 0;
                    EndX = 0;
                    EndY = 0;
                    TableX2Y.Add(0);
                    TableX2Y[0] = 0;
                    return;

                case 1:
                    StartX = 0;
                    StartY = 0;
                    EndX = 0;
                    EndY = 0;
                    TableX2Y.Add(0);
                    TableX2Y[0] = 0;
                    return;

                case 2:
                    StartX = 1;
                    StartY = 1;
                    EndX = 1;
                    EndY = 1;
                    TableX2Y[0] = 1;
                    TableX2Y[1] = 0;
                    return;

                case 3:
                    StartX = 0;
                    StartY = 1;
                    EndX = 0;
                    EndY = 1;
                    TableX2Y[0] = 1;
                    TableX2Y[1] = 0;
                    return;
            }
        }

        /// <summary>
        /// Quarter-turn indices; MaxCount_AngleIndex4 is the count, not an angle.
        /// </summary>
        public enum AngleIndex4
        {
            AngleIndex4_000,
            AngleIndex4_090,
            AngleIndex4_180,
            AngleIndex4_270,
            MaxCount_AngleIndex4
        }

        /// <summary>
        /// Sectors of 45 degrees as produced by AngleD2Point45: sector n covers [45n, 45n + 45),
        /// and the value shifted right by one gives the quadrant.
        /// </summary>
        public enum AngleIndex8
        {
            AngleIndex8_000,
            AngleIndex8_045,
            AngleIndex8_090,
            AngleIndex8_135,
            AngleIndex8_180,
            AngleIndex8_225,
            AngleIndex8_270,
            AngleIndex8_315,
            MaxCount_AngleIndex8
        }

        /// <summary>
        /// Finds the angle's sector and table index, then maps that index into the sector. For
        /// diameter 10 at 30 degrees, this gives index 3, sector 0 and point (4, -2).
        /// </summary>
        public void AngleD2Point(double degree, out int x, out int y)
        {
            CircleSource.AngleIndex8 angleIndex8;
            int xIndex;
            this.AngleD2Point45(ref degree, out xIndex, out angleIndex8);
            this.Angle45toPoint(xIndex, angleIndex8, out x, out y);
        }

        /// <summary>
        /// Lifts the angle to non-negative by adding whole turns, then takes the sector as
        /// floor((angle mod 360) / 45). The index is the rounded radius times the sine of the angle
        /// within its quadrant for even sectors, or the cosine for odd ones. degree comes back
        /// reduced to [0, 360).
        /// </summary>
        public void AngleD2Point45(
          ref double degree,
          out int x,
          out CircleSource.AngleIndex8 angleIndex8)
        {
            double num = degree;
            while (num < 0.0)
                num += 360.0;
            int num2 = (int)(num % 360.0 / 45.0);
            // The integer division happens before the conversion to double, so diameter 10 with
            // Mirror 1 gives 11 / 2 = 5.
            double num3 = (this.Diameter + this.Mirror) / 2;
            if ((num2 & 1) != 0)
                x = (int)(num3 * Math.Cos(0.017453292519943278 * (num % 90.0)) + 0.5);
            else
                x = (int)(num3 * Math.Sin(0.017453292519943278 * (num % 90.0)) + 0.5);
            // Keeps the index on the near side of the diagonal. For diameter 10, index 4 has
            // TableX2Y[4] = 3, and 4 > 3, so 45 degrees ends at index 3.
            if (x > this.TableX2Y[x])
                --x;
            degree = num % 360.0;
            angleIndex8 = (CircleSource.AngleIndex8)num2;
        }

        /// <summary>
        /// Places the pair (xIndex, TableX2Y[xIndex]) in the given sector by swapping and negating
        /// its parts, adding Mirror to every negated part. Sectors 0 to 3 negate y and sectors 4 to
        /// 7 do not. A sector outside 0 to 7 leaves x = TableX2Y[xIndex] and y = xIndex.
        /// </summary>
        public void Angle45toPoint(
          int xIndex,
          CircleSource.AngleIndex8 angleIndex8,
          out int x,
          out int y)
        {
            int tableX2Y = TableX2Y[xIndex];
            int num = xIndex;
            x = tableX2Y;
            y = num;
            switch (angleIndex8)
            {
                case CircleSource.AngleIndex8.AngleIndex8_000:
                    x = tableX2Y;
                    y = -num + this.Mirror;
                    break;
                case CircleSource.AngleIndex8.AngleIndex8_045:
                    x = num;
                    y = -tableX2Y + this.Mirror;
                    break;
                case CircleSource.AngleIndex8.AngleIndex8_090:
                    x = -num + this.Mirror;
                    y = -tableX2Y + this.Mirror;
                    break;
                case CircleSource.AngleIndex8.AngleIndex8_135:
                    x = -tableX2Y + this.Mirror;
                    y = -num + this.Mirror;
                    break;
                case CircleSource.AngleIndex8.AngleIndex8_180:
                    x = -tableX2Y + this.Mirror;
                    y = num;
                    break;
                case CircleSource.AngleIndex8.AngleIndex8_225:
                    x = -num + this.Mirror;
                    y = tableX2Y;
                    break;
                case CircleSource.AngleIndex8.AngleIndex8_270:
                    x = num;
                    y = tableX2Y;
                    break;
                case CircleSource.AngleIndex8.AngleIndex8_315:
                    x = tableX2Y;
                    y = num;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Returns the span x1..x2 of the outline at row y, for y from -StartY + Mirror to StartY;
        /// other rows return false with a zeroed span. Negative rows read the table at -y + Mirror.
        /// For diameter 10, y = 0 gives -4..5, and y = -4 reads entry 5, giving -1..2.
        /// </summary>
        public bool SelectOutSide(int y, out PointSide side)
        {
            if (this.StartY < y || y < -this.StartY + this.Mirror)
            {
                side = new PointSide();
                return false;
            }

            if (y < 0)
                y = -y + this.Mirror;
            side.x1 = -this.TableX2Y[y] + this.Mirror;
            side.x2 = this.TableX2Y[y];
            return true;
        }

        /// <summary>
        /// Same as SelectOutSide but excludes both end rows; for diameter 10 the valid rows are -3
        /// to 4.
        /// </summary>
        public bool SelectInSide(int y, out PointSide side)
        {
            if (this.StartY <= y || y <= -this.StartY + this.Mirror)
            {
                side = new PointSide();
                return false;
            }

            if (y < 0)
                y = -y + this.Mirror;
            // Rows beyond EndY use the next row's entry plus one, TableX2Y[y + 1] + 1, instead of
            // their own entry.
            if (this.EndY >= y)
            {
                side.x1 = -this.TableX2Y[y] + this.Mirror;
                side.x2 = this.TableX2Y[y];
            }
            else
            {
                side.x1 = -(this.TableX2Y[y + 1] + 1) + this.Mirror;
                side.x2 = this.TableX2Y[y + 1] + 1;
            }
            return true;
        }

        /// <summary>
        /// Column form of SelectOutSide: because the circle is symmetric in x and y, the span for x
        /// is returned as the vertical span y1..y2.
        /// </summary>
        public bool SelectOutUpside(int x, out PointUpside side)
        {
            PointSide pointSide;
            bool flag = this.SelectOutSide(x, out pointSide);
            side.y1 = pointSide.x1;
            side.y2 = pointSide.x2;
            return flag;
        }

        /// <summary>
        /// Column form of SelectInSide, built the same way.
        /// </summary>
        public bool SelectInUpside(int x, out PointUpside side)
        {
            PointSide pointSide;
            bool flag = this.SelectInSide(x, out pointSide);
            side.y1 = pointSide.x1;
            side.y2 = pointSide.x2;
            return flag;
        }

        /// <summary>
        /// Builds per-quadrant bounds for the arc from startAngle to endAngle. Both angles pass
        /// through AngleD2Point45 and Angle45toPoint to fill startPoint and endPoint. Each index is
        /// then turned into the size of its point's y before the Mirror shift. Row 0 of
        /// axStart/axEnd holds the start-side bounds and row cycleLimit the end-side ones.
        /// Quadrants outside the arc get the empty range int.MaxValue..-int.MaxValue.
        /// </summary>
        public void GetArc90Source(
          double startAngle,
          double endAngle,
          out CircleSource.Arc4Source src)
        {
            src = new CircleSource.Arc4Source();
            src.Init();
            CircleSource.AngleIndex8 angleIndex8_1 = CircleSource.AngleIndex8.AngleIndex8_000;
            CircleSource.AngleIndex8 angleIndex8_2 = CircleSource.AngleIndex8.AngleIndex8_000;
            int xIndex1;
            this.AngleD2Point45(ref startAngle, out xIndex1, out angleIndex8_1);
            int xIndex2;
            this.AngleD2Point45(ref endAngle, out xIndex2, out angleIndex8_2);
            int x;
            int y;
            this.Angle45toPoint(xIndex1, angleIndex8_1, out x, out y);
            src.startPoint.x = x;
            src.startPoint.y = y;
            int num1;
            int num2;
            this.Angle45toPoint(xIndex2, angleIndex8_2, out num1, out num2);
            src.endPoint.x = num1;
            src.endPoint.y = num2;
            List<int> tableX2Y = this.TableX2Y;
            int startX = this.StartX;
            int startY = this.StartY;
            int endX = this.EndX;
            int num3 = tableX2Y[endX];
            int mirror = this.Mirror;
            int num4 = 1;
            // Sector shifted right by one gives the quadrant, 0 to 3, of each angle.
            int num5 = (int)angleIndex8_1 >> 1;
            int num6 = (int)angleIndex8_2 >> 1;
            // For sector & 3 equal to 1 or 2, Angle45toPoint puts TableX2Y[index] into y, so the
            // index is replaced by that value. For diameter 10 at 120 degrees, sector 2 with index
            // 3 becomes TableX2Y[3] = 4, matching the end point (-2, -3).
            switch ((int)angleIndex8_1 & 3)
            {
                case 1:
                case 2:
                    xIndex1 = tableX2Y[xIndex1];
                    break;
            }
            switch ((int)angleIndex8_2 & 3)
            {
                case 1:
                case 2:
                    xIndex2 = tableX2Y[xIndex2];
                    break;
            }
            // Quadrant 0 has positive x and negative y, 1 has both negative, 2 has negative x and
            // positive y, and 3 has both positive. Mirror applies on each negative axis, as in
            // Angle45toPoint.
            src.axSign[0] = 1;
            src.axSign[1] = -1;
            src.axSign[2] = -1;
            src.axSign[3] = 1;
            src.aySign[0] = -1;
            src.aySign[1] = -1;
            src.aySign[2] = 1;
            src.aySign[3] = 1;
            src.axMirror[0] = 0;
            src.axMirror[1] = mirror;
            src.axMirror[2] = mirror;
            src.axMirror[3] = 0;
            src.ayMirror[0] = mirror;
            src.ayMirror[1] = mirror;
            src.ayMirror[2] = 0;
            src.ayMirror[3] = 0;
            // Default ranges of |y| for both rows: quadrants 0 and 2 run from 1 up to StartY, and
            // quadrants 1 and 3 run from StartY down to StartX.
            src.axStart[0][0] = num4;
            src.axStart[1][0] = num4;
            src.axStart[0][1] = startY;
            src.axStart[1][1] = startY;
            src.axStart[0][2] = num4;
            src.axStart[1][2] = num4;
            src.axStart[0][3] = startY;
            src.axStart[1][3] = startY;
            src.axEnd[0][0] = startY;
            src.axEnd[1][0] = startY;
            src.axEnd[0][1] = startX;
            src.axEnd[1][1] = startX;
            src.axEnd[0][2] = startY;
            src.axEnd[1][2] = startY;
            src.axEnd[0][3] = startX;
            src.axEnd[1][3] = startX;
            // cycleLimit is 1 when the start angle is not below the end angle after both are
            // reduced to [0, 360). The end bounds then go to row 1 while row 0 keeps the start
            // bounds; otherwise both land in row 0 and row 1 keeps its defaults.
            src.cycleLimit = 1;
            if (startAngle < endAngle)
                src.cycleLimit = 0;
            // Example for diameter 10 from 30 to 120 degrees: quadrants 0 and 1, indices 3 and 4,
            // cycleLimit 0. Row 0 becomes quadrant 0 from 3 to 5 and quadrant 1 from 5 to 4, with
            // quadrants 2 and 3 empty.
            for (int index = 0; index < 4; ++index)
            {
                if (index < num5)
                {
                    src.axStart[0][index] = int.MaxValue;
                    src.axEnd[0][index] = -int.MaxValue;
                }
                else if (index == num5)
                {
                    src.axStart[0][index] = xIndex1;
                }
                if (num6 < index)
                {
                    src.axStart[src.cycleLimit][index] = int.MaxValue;
                    src.axEnd[src.cycleLimit][index] = -int.MaxValue;
                }
                else if (num6 == index)
                    src.axEnd[src.cycleLimit][index] = xIndex2;
            }
        }

        /// <summary>
        /// Output of GetArc90Source; its arrays are null until Init runs, and each has one slot per
        /// quadrant, with axStart and axEnd indexed [row][quadrant].
        /// </summary>
        public struct Arc4Source
        {
            public int[] axSign;
            public int[] aySign;
            public int[] axMirror;
            public int[] ayMirror;
            public int[][] axStart;
            public int[][] axEnd;
            public int cycleLimit;
            public Point startPoint;
            public Point endPoint;

            /// <summary>
            /// Allocates the arrays with 4 slots, or 2 by 4, and zeroes the scalars; it changes
            /// only the struct variable it is called on.
            /// </summary>
            public void Init()
            {
                this.axSign = new int[4];
                this.aySign = new int[4];
                this.axMirror = new int[4];
                this.ayMirror = new int[4];
                this.axStart = new int[2][]
                {
                    new int[4],
                    new int[4]
                };
                this.axEnd = new int[2][]
                {
                    new int[4],
                    new int[4]
                };
                this.cycleLimit = 0;
                this.startPoint = new Point();
                this.endPoint = new Point();
            }
        }
    }

}

/// <summary>
/// Lets drawing code render into intermediate surfaces, then on Dispose blends them into the
/// destination at separate opacities for polygon and non-polygon content. Each pass mixes the first
/// three bytes of a source pixel into the destination pixel, then overwrites the source with
/// 234881024u. Source pixels already holding that value are skipped, so a source pixel is blended
/// at most once until it is drawn again.
/// </summary>
internal sealed class OpacityBlender : IDisposable
{
    private static readonly System.Drawing.Color PIXEL_OFFSET_COLOR = System.Drawing.Color.FromArgb(14, 0, 0, 0);
    private readonly System.Drawing.Rectangle m_SourceRect;
    private readonly bool m_UseAlpha;
    private readonly double m_NonPolygonOpacity;
    private readonly AbstractHdcSurface m_NormalSurface;
    private readonly double m_PolygonOpacity;
    private readonly AbstractHdcSurface m_PolygonSurface;
    private readonly AbstractHdcSurface m_DrawSurface;

    /// <summary>
    /// Both opacities must lie in [0, 1], or ArgumentOutOfRangeException is thrown. When both are
    /// exactly 1.0, rect and the opacities stay at their defaults and Dispose does nothing.
    /// </summary>
    public OpacityBlender(AbstractHdcSurface destSurface, AbstractHdcSurface polygonSurface, AbstractHdcSurface normalSurface, System.Drawing.Rectangle rect, double polygonOpacity, double nonPolygonOpacity)
    {
        if (polygonOpacity < 0.0 || polygonOpacity > 1.0)
            throw new ArgumentOutOfRangeException("polygon_opacity");
        if (nonPolygonOpacity < 0.0 || nonPolygonOpacity > 1.0)
            throw new ArgumentOutOfRangeException("non_polygon_opacity");
        this.m_DrawSurface = destSurface;
        this.m_PolygonSurface = polygonSurface;
        this.m_NormalSurface = normalSurface;
        this.m_UseAlpha = polygonOpacity != 1.0 || nonPolygonOpacity != 1.0;
        if (!this.m_UseAlpha)
            return;
        this.m_SourceRect = rect;
        this.m_PolygonOpacity = polygonOpacity;
        this.m_NonPolygonOpacity = nonPolygonOpacity;
    }

    /// <summary>
    /// Returns the destination itself when no blend is active or this opacity is 1.0; otherwise it
    /// returns the normal surface that Dispose blends in.
    /// </summary>
    public AbstractHdcSurface GetNonPolygonSurface()
    {
        if (!this.m_UseAlpha || this.m_NonPolygonOpacity == 1.0)
            return this.m_DrawSurface;
        return this.m_NormalSurface;
    }

    /// <summary>
    /// Returns the destination itself when no blend is active or this opacity is 1.0; otherwise it
    /// returns the polygon surface.
    /// </summary>
    public AbstractHdcSurface GetPolygonSurface()
    {
        if (!this.m_UseAlpha || this.m_PolygonOpacity == 1.0)
            return this.m_DrawSurface;
        return this.m_PolygonSurface;
    }

    /// <summary>
    /// Performs the blend, so drawing into the surfaces from the getters must be finished before
    /// disposing.
    /// </summary>
    public void Dispose()
    {
        if (!this.m_UseAlpha)
            return;
        this.OverrideSurface();
    }

    public static System.Drawing.Color GetShadowColor()
    {
        return OpacityBlender.PIXEL_OFFSET_COLOR;
    }

    /// <summary>
    /// Byte-level blend of ptr into destPtr over a width by height rectangle at (left, top), with
    /// rows fillArraySize pixels of 4 bytes apart. The weights are alpha for the source and 1 -
    /// alpha for the destination. Rows run in parallel, and each call touches only its own row's
    /// bytes.
    /// </summary>
    private unsafe void FillScanLineOperate(IntPtr destPtr, IntPtr ptr, int left, int top, int width, int height, int fillArraySize, double alpha)
    {
        OpacityBlender.ByteRowBlender blender = new OpacityBlender.ByteRowBlender();
        blender.sourceWeight = alpha;
        blender.widthPixels = width;
        blender.destPixels = (byte*)destPtr.ToPointer();
        blender.sourcePixels = (byte*)ptr.ToPointer();
        blender.destWeight = 1.0 - blender.sourceWeight;
        blender.strideBytes = fillArraySize * 4;
        blender.leftOffsetBytes = left * 4;
        blender.topOffsetBytes = top * blender.strideBytes;
        Parallel.For(0, height, new Action<int>(blender.BlendRow));
    }

    /// <summary>
    /// Byte-level blend with two sources: ptrPolygon's pixel is mixed into ptrNormal at
    /// alphaPolygon, then ptrNonPolygon's pixel is mixed into that result at alphaNonPolygon.
    /// </summary>
    private unsafe void FillScanLineOperateTwin(IntPtr ptrNormal, IntPtr ptrPolygon, IntPtr ptrNonPolygon, int left, int top, int width, int height, int fillArraySize, double alphaPolygon, double alphaNonPolygon)
    {
        OpacityBlender.ByteDualRowBlender blender = new OpacityBlender.ByteDualRowBlender();
        blender.firstSourceWeight = alphaPolygon;
        blender.secondSourceWeight = alphaNonPolygon;
        blender.widthPixels = width;
        blender.firstSourcePixels = (byte*)ptrNormal.ToPointer();
        blender.destPixels = (byte*)ptrPolygon.ToPointer();
        blender.secondSourcePixels = (byte*)ptrNonPolygon.ToPointer();
        blender.firstDestWeight = 1.0 - blender.firstSourceWeight;
        blender.secondDestWeight = 1.0 - blender.secondSourceWeight;
        blender.strideBytes = fillArraySize * 4;
        blender.leftOffsetBytes = left * 4;
        blender.topOffsetBytes = top * blender.strideBytes;
        Parallel.For(0, height, new Action<int>(blender.BlendRow));
    }

    /// <summary>
    /// Fixed-point version in which the weights are out of 1024. Both pointers are moved to (left,
    /// top) once here, so BlendRow only adds row times the stride.
    /// </summary>
    private unsafe void FillScanCoreLineOperate(IntPtr destPtr, IntPtr ptr, int left, int top, int width, int height, int fillArraySize, double alpha)
    {
        OpacityBlender.PixelRowBlender blender = new OpacityBlender.PixelRowBlender();
        blender.widthPixels = width;
        blender.destPixels = (uint*)destPtr.ToPointer();
        blender.sourcePixels = (uint*)ptr.ToPointer();
        // The (uint) cast truncates, so alpha 0.3 gives a source weight of 307 and a destination
        // weight of 717; the two always sum to 1024.
        blender.destWeight = 1024u - (uint)(alpha * 1024.0);
        blender.sourceWeight = (uint)(alpha * 1024.0);
        blender.strideUints = fillArraySize;
        blender.sourcePixels += top * blender.strideUints + left;
        blender.destPixels += top * blender.strideUints + left;
        Parallel.For(0, height, new Action<int>(blender.BlendRow));
    }

    /// <summary>
    /// Fixed-point blend with two sources. destPixels, here ptrNormal, receives ptrPolygon's pixel
    /// at alphaPolygon and then ptrNonPolygon's pixel at alphaNonPolygon. All three pointers share
    /// one stride and one start offset.
    /// </summary>
    private unsafe void FillScanCoreLineOperateTwin(
      IntPtr ptrNormal,
      IntPtr ptrPolygon,
      IntPtr ptrNonPolygon,
      int left,
      int top,
      int width,
      int height,
      int fillArraySize,
      double alphaPolygon,
      double alphaNonPolygon)
    {
        OpacityBlender.PixelDualRowBlender blender = new OpacityBlender.PixelDualRowBlender();
        blender.widthPixels = width;
        blender.destPixels = (uint*)ptrNormal.ToPointer();
        blender.firstSourcePixels = (uint*)ptrPolygon.ToPointer();
        blender.secondSourcePixels = (uint*)ptrNonPolygon.ToPointer();
        blender.firstDestWeight = 1024u - (uint)(alphaPolygon * 1024.0);
        blender.secondDestWeight = 1024u - (uint)(alphaNonPolygon * 1024.0);
        blender.firstSourceWeight = (uint)(alphaPolygon * 1024.0);
        blender.secondSourceWeight = (uint)(alphaNonPolygon * 1024.0);
        blender.strideUints = fillArraySize;
        blender.firstSourcePixels += top * blender.strideUints + left;
        blender.secondSourcePixels += top * blender.strideUints + left;
        blender.destPixels += top * blender.strideUints + left;
        Parallel.For(0, height, new Action<int>(blender.BlendRow));
    }

    /// <summary>
    /// When both opacities differ from 1.0, a single two-source pass handles both. Otherwise each
    /// opacity that differs from 1.0 gets its own single pass; polygon 0.5 with non-polygon 1.0
    /// runs only the polygon pass. The draw surface's width is the row stride for all three
    /// surfaces, at 4 bytes per pixel.
    /// </summary>
    private void OverrideSurface()
    {
        if (this.m_PolygonOpacity != 1.0 && this.m_NonPolygonOpacity != 1.0)
        {
            this.FillScanCoreLineOperateTwin(this.m_DrawSurface.PtrPixel, this.m_PolygonSurface.PtrPixel, this.m_NormalSurface.PtrPixel, this.m_SourceRect.X, this.m_SourceRect.Y, this.m_SourceRect.Width, this.m_SourceRect.Height, this.m_DrawSurface.Size.Width, this.m_PolygonOpacity, this.m_NonPolygonOpacity);
            return;
        }
        if (this.m_PolygonOpacity != 1.0)
            this.FillScanCoreLineOperate(this.m_DrawSurface.PtrPixel, this.m_PolygonSurface.PtrPixel, this.m_SourceRect.X, this.m_SourceRect.Y, this.m_SourceRect.Width, this.m_SourceRect.Height, this.m_DrawSurface.Size.Width, this.m_PolygonOpacity);
        if (this.m_NonPolygonOpacity != 1.0)
            this.FillScanCoreLineOperate(this.m_DrawSurface.PtrPixel, this.m_NormalSurface.PtrPixel, this.m_SourceRect.X, this.m_SourceRect.Y, this.m_SourceRect.Width, this.m_SourceRect.Height, this.m_DrawSurface.Size.Width, this.m_NonPolygonOpacity);
    }

    /// <summary>
    /// Settings shared by all rows of one byte-level pass; BlendRow only reads them, so parallel
    /// calls share one instance.
    /// </summary>
    private sealed class ByteRowBlender
    {
        public int topOffsetBytes;
        public int strideBytes;
        public int leftOffsetBytes;
        public unsafe byte* sourcePixels;
        public unsafe byte* destPixels;
        public double destWeight;
        public double sourceWeight;
        public int widthPixels;

        internal unsafe void BlendRow(int row)
        {
            // Byte offset of the row's first pixel: the start row plus this row, times the stride,
            // plus the left offset.
            int lineHead = this.topOffsetBytes + row * this.strideBytes + this.leftOffsetBytes;
            for (int offset = 0; offset < this.widthPixels * 4; offset += 4)
            {
                int index = lineHead + offset;
                byte* pSrcLine = this.sourcePixels + index;
                // Source pixels that already hold the marker value are left alone.
                if (*(uint*)pSrcLine == 234881024u)
                    continue;
                byte* numPtr1 = pSrcLine + 1;
                byte* numPtr2 = numPtr1 + 1;
                byte* pPixelDestBase = this.destPixels + index;
                byte* numPtr3 = pPixelDestBase + 1;
                // Mix the first three bytes with destWeight and sourceWeight, then mark the source
                // pixel. The destination's fourth byte is never changed.
                byte* numPtr4 = numPtr3 + 1;
                *pPixelDestBase = (byte)((double)*pPixelDestBase * this.destWeight + (double)*pSrcLine * this.sourceWeight);
                *numPtr3 = (byte)((double)*numPtr3 * this.destWeight + (double)*numPtr1 * this.sourceWeight);
                *numPtr4 = (byte)((double)*numPtr4 * this.destWeight + (double)*numPtr2 * this.sourceWeight);
                *(uint*)pSrcLine = 234881024u;
            }
        }
    }

    /// <summary>
    /// Byte-level blend with two sources: firstSourcePixels is the pixel written, while destPixels
    /// and secondSourcePixels are read in turn and each is marked after use.
    /// </summary>
    private sealed class ByteDualRowBlender
    {
        public int topOffsetBytes;
        public int strideBytes;
        public int leftOffsetBytes;
        public unsafe byte* firstSourcePixels;
        public unsafe byte* destPixels;
        public double firstDestWeight;
        public double firstSourceWeight;
        public unsafe byte* secondSourcePixels;
        public double secondDestWeight;
        public double secondSourceWeight;
        public int widthPixels;

        internal unsafe void BlendRow(int row)
        {
            int lineHead = this.topOffsetBytes + row * this.strideBytes + this.leftOffsetBytes;
            for (int offset = 0; offset < this.widthPixels * 4; offset += 4)
            {
                int index = lineHead + offset;
                byte* pNormalLine = this.firstSourcePixels + index;
                byte* pNormal1 = pNormalLine + 1;
                byte* pNormal2 = pNormal1 + 1;
                byte* pSrcPolygonLine = this.destPixels + index;
                // The first mix uses the first weights, and the second mix below is applied to the
                // bytes already updated here.
                if (*(uint*)pSrcPolygonLine != 234881024u)
                {
                    byte* numPtr1 = pSrcPolygonLine + 1;
                    byte* numPtr2 = numPtr1 + 1;
                    *pNormalLine = (byte)((double)*pNormalLine * this.firstDestWeight + (double)*pSrcPolygonLine * this.firstSourceWeight);
                    *pNormal1 = (byte)((double)*pNormal1 * this.firstDestWeight + (double)*numPtr1 * this.firstSourceWeight);
                    *pNormal2 = (byte)((double)*pNormal2 * this.firstDestWeight + (double)*numPtr2 * this.firstSourceWeight);
                    *(uint*)pSrcPolygonLine = 234881024u;
                }
                byte* pSrcNonPolygonLine = this.secondSourcePixels + index;
                if (*(uint*)pSrcNonPolygonLine == 234881024u)
                    continue;
                byte* numPtr3 = pSrcNonPolygonLine + 1;
                byte* numPtr4 = numPtr3 + 1;
                *pNormalLine = (byte)((double)*pNormalLine * this.secondDestWeight + (double)*pSrcNonPolygonLine * this.secondSourceWeight);
                *pNormal1 = (byte)((double)*pNormal1 * this.secondDestWeight + (double)*numPtr3 * this.secondSourceWeight);
                *pNormal2 = (byte)((double)*pNormal2 * this.secondDestWeight + (double)*numPtr4 * this.secondSourceWeight);
                *(uint*)pSrcNonPolygonLine = 234881024u;
            }
        }
    }

    /// <summary>
    /// Fixed-point row blend whose pointers already sit at the rectangle's corner; strideUints is
    /// the row length in pixels.
    /// </summary>
    private sealed class PixelRowBlender
    {
        public unsafe uint* sourcePixels;
        public int strideUints;
        public unsafe uint* destPixels;
        public int widthPixels;
        public uint destWeight;
        public uint sourceWeight;

        internal unsafe void BlendRow(int row)
        {
            uint* localPLine = this.sourcePixels + row * this.strideUints;
            uint* localPDestLine = this.destPixels + row * this.strideUints;
            uint* dataEnd = localPLine + this.widthPixels;
            while (localPLine < dataEnd)
            {
                int skip = 0;
                ulong* src64 = (ulong*)localPLine;
                // Fast skip: reads two pixels as one 64-bit value and advances by two while it
                // equals 1008806316765872128UL. The bound dataEnd - 2 keeps the 8-byte read inside
                // the row.
                for (uint* lastPosition = dataEnd - 2; (uint*)src64 < lastPosition && *src64 == 1008806316765872128UL; ++src64)
                    skip += 2;
                if (skip > 0)
                {
                    localPLine += skip;
                    localPDestLine += skip;
                    // A skip can land exactly on the row end, which finishes the row.
                    if (localPLine >= dataEnd)
                        return;
                }
                // Otherwise handle one pixel, then try the fast skip again from the next pixel.
                if (*localPLine != 234881024u)
                {
                    byte* pSrcPixel = (byte*)localPLine;
                    byte* pDestPixel = (byte*)localPDestLine;
                    // Each term is shifted separately, so the sum stays within a byte. With
                    // weights of 512 and 512, destination 200 and source 100 give 100 + 50 = 150.
                    pDestPixel[0] = (byte)((pDestPixel[0] * this.destWeight >> 10) + (pSrcPixel[0] * this.sourceWeight >> 10));
                    pDestPixel[1] = (byte)((pDestPixel[1] * this.destWeight >> 10) + (pSrcPixel[1] * this.sourceWeight >> 10));
                    pDestPixel[2] = (byte)((pDestPixel[2] * this.destWeight >> 10) + (pSrcPixel[2] * this.sourceWeight >> 10));
                    *localPLine = 234881024u;
                }
                ++localPLine;
                ++localPDestLine;
            }
        }
    }

    /// <summary>
    /// Fixed-point blend with two sources. The fast skip needs both sources to match the 64-bit
    /// constant at the same positions, and the row end is measured along the first source.
    /// </summary>
    private sealed class PixelDualRowBlender
    {
        public unsafe uint* firstSourcePixels;
        public int strideUints;
        public unsafe uint* secondSourcePixels;
        public unsafe uint* destPixels;
        public int widthPixels;
        public uint firstDestWeight;
        public uint firstSourceWeight;
        public uint secondDestWeight;
        public uint secondSourceWeight;

        internal unsafe void BlendRow(int row)
        {
            uint* srcLine1 = this.firstSourcePixels + row * this.strideUints;
            uint* srcLine2 = this.secondSourcePixels + row * this.strideUints;
            uint* localPLine = this.destPixels + row * this.strideUints;
            uint* dataEnd = srcLine1 + this.widthPixels;
            while (srcLine1 < dataEnd)
            {
                int skip = 0;
                ulong* src64_1 = (ulong*)srcLine1;
                ulong* src64_2 = (ulong*)srcLine2;
                for (uint* lastPosition = dataEnd - 2;
                     (uint*)src64_1 < lastPosition &&
                     *src64_1 == 1008806316765872128UL && *src64_2 == 1008806316765872128UL;
                     ++src64_1, ++src64_2)
                    skip += 2;
                if (skip > 0)
                {
                    srcLine1 += skip;
                    srcLine2 += skip;
                    localPLine += skip;
                    if (srcLine1 >= dataEnd)
                        return;
                }
                // The first source is mixed in with the first weights, and the second source is
                // then mixed on top of that result.
                if (*srcLine1 != 234881024u)
                {
                    byte* pSrcPixel = (byte*)srcLine1;
                    byte* pCurrentPixel = (byte*)localPLine;
                    pCurrentPixel[0] = (byte)((pCurrentPixel[0] * this.firstDestWeight >> 10) + (pSrcPixel[0] * this.firstSourceWeight >> 10));
                    pCurrentPixel[1] = (byte)((pCurrentPixel[1] * this.firstDestWeight >> 10) + (pSrcPixel[1] * this.firstSourceWeight >> 10));
                    pCurrentPixel[2] = (byte)((pCurrentPixel[2] * this.firstDestWeight >> 10) + (pSrcPixel[2] * this.firstSourceWeight >> 10));
                    *srcLine1 = 234881024u;
                }
                if (*srcLine2 != 234881024u)
                {
                    byte* pSrcPixel = (byte*)srcLine2;
                    byte* pCurrentPixel = (byte*)localPLine;
                    pCurrentPixel[0] = (byte)((pCurrentPixel[0] * this.secondDestWeight >> 10) + (pSrcPixel[0] * this.secondSourceWeight >> 10));
                    pCurrentPixel[1] = (byte)((pCurrentPixel[1] * this.secondDestWeight >> 10) + (pSrcPixel[1] * this.secondSourceWeight >> 10));
                    pCurrentPixel[2] = (byte)((pCurrentPixel[2] * this.secondDestWeight >> 10) + (pSrcPixel[2] * this.secondSourceWeight >> 10));
                    *srcLine2 = 234881024u;
                }
                ++srcLine1;
                ++srcLine2;
                ++localPLine;
            }
        }
    }
}
