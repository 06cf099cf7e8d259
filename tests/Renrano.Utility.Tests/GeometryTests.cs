using System;
using System.Drawing;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Xunit;

namespace Renrano.Utility.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void RectangleL_follows_the_rules_of_RectangleLClass()
        {
            var r = new RectangleL(0, 0, 10, 10);
            // Edges are inside for Contains, touching is not an intersection.
            Assert.True(r.Contains(10, 10));
            Assert.False(r.Contains(11, 5));
            Assert.False(r.IntersectsWith(new RectangleL(10, 0, 5, 5)));
            Assert.True(r.IntersectsWith(new RectangleL(9, 9, 5, 5)));
            // The value type and the class agree on equality and hash.
            var c = new RectangleLClass(0, 0, 10, 10);
            Assert.True(c == r);
            Assert.Equal(c.GetHashCode(), r.GetHashCode());
            Assert.True(r.Equals((object)c));
            // Inflate grows every side.
            r.Inflate(2, 3);
            Assert.Equal(new RectangleL(-2, -3, 14, 16), r);
            // A 0 x 5 rectangle is not empty; both sizes must be zero or less.
            Assert.False(new RectangleL(0, 0, 0, 5).IsEmpty);
            Assert.True(new RectangleL(3, 3, 0, 0).IsEmpty);
        }

        [Fact]
        public void PointL_orders_like_PointLClass_and_keeps_value_equality()
        {
            var a = new PointL(5, 1);
            var b = new PointL(0, 2);
            Assert.True(a.CompareTo(b) < 0);
            Assert.Equal(((PointLClass)a).CompareTo(b), a.CompareTo(b));
            Assert.True(a == new PointL(5, 1));
            Assert.Equal(new PointLClass(5, 1).GetHashCode(), a.GetHashCode());
            var (x, y) = a;
            Assert.Equal((5L, 1L), (x, y));
        }

        [Fact]
        public void Margin_hit_test_moves_every_edge_by_one_margin()
        {
            var r = new RectangleL(0, 0, 100, 100);
            // Shrunk by 10 the box spans 10..90, so a box from 85 still meets it.
            Assert.True(r.IsHit(new RectangleL(85, 0, 10, 10), 10));
            // Grown by 10 it spans -10..110, so a box from 115 stays clear.
            Assert.False(r.IsHit(new RectangleL(115, 0, 10, 10), -10));
        }

        [Fact]
        public void PointLClass_hash_follows_a_moved_coordinate()
        {
            var set = new System.Collections.Generic.HashSet<PointLClass> { new PointLClass(5, 2) };
            var p = new PointLClass(1, 2);
            p.GetHashCode();
            p.X = 5;
            Assert.Contains(p, set);
        }

        [Fact]
        public void Rotation_mirror_and_polar_points_work_in_du_angles()
        {
            var math = Math.Instance;
            var origin = new PointL(100, 100);
            // A quarter turn is exact; four of them bring the rectangle back.
            Assert.Equal(new PointL(100, 110), math.GetRotatedPoint(origin, 110, 100));
            var rect = new RectangleL(100, 100, 20, 10);
            var turned = rect.RotateSeveralTimes(origin, 1);
            Assert.Equal(new RectangleL(90, 100, 10, 20), turned);
            Assert.Equal(rect, rect.RotateSeveralTimes(origin, 4));
            // Mirroring flips X about the origin.
            Assert.Equal(new PointL(80, 5), math.GetMirroredPoint(origin, new PointL(120, 5)));
            // Angle and polar point are inverse; 45 degrees is D45.
            Assert.Equal(MathConst.D45, math.GetAngleOfRightAngledTriangle(0, 0, 1000, 1000));
            Assert.Equal(MathConst.D270, math.NormalizeAngle(-MathConst.D90));
            Assert.Equal(new PointL(0, 2000000000), math.GetPointOfRightAngledTriangle(0, 0, 2000000000, MathConst.D90));
            Assert.Equal(5, math.Diagonal(0, 0, 3, 4));
        }

        [Fact]
        public void CorrectError_snaps_only_rounding_noise()
        {
            Assert.Equal(1000000000L, 999999999L.CorrectError());
            Assert.Equal(1000000000L, 1000000002L.CorrectError());
            Assert.Equal(1234567L, 1234567L.CorrectError());
            // Relative to a base point that is not on the grid.
            Assert.Equal(1234567L + 5000, (1234567L + 4999).CorrectError(1234567L));
            Assert.True(100L.IsSame(105L));
            Assert.False(100L.IsSame(200L));
        }

        [Fact]
        public void Crossings_respect_the_end_point_bits()
        {
            // Coordinates in du: K is 0.001 mm.
            const long K = 1000000;
            Assert.True(HiAccuracyCrossTest.LineToLine(0, 0, 10 * K, 10 * K, 0, 10 * K, 10 * K, 0, HiAccuracyCrossTest.CheckOnLineType.All, out var x, out var y));
            Assert.Equal((5 * K, 5 * K), (x, y));
            // Parallel lines never cross.
            Assert.False(HiAccuracyCrossTest.LineToLine(0, 0, 10 * K, 0, 0, 5 * K, 10 * K, 5 * K, HiAccuracyCrossTest.CheckOnLineType.All, out _, out _));
            // Touching at the end of the left segment counts only with its end bit.
            Assert.True(HiAccuracyCrossTest.LineToLine(0, 0, 10 * K, 0, 10 * K, -5 * K, 10 * K, 5 * K, HiAccuracyCrossTest.CheckOnLineType.All, out _, out _));
            Assert.False(HiAccuracyCrossTest.LineToLine(0, 0, 10 * K, 0, 10 * K, -5 * K, 10 * K, 5 * K, HiAccuracyCrossTest.CheckOnLineType.LeftStartLimit | HiAccuracyCrossTest.CheckOnLineType.RightBoth, out _, out _));
            // The NonCheck names keep both segments bounded but leave their ends out (the PCB hit
            // test with checkOnLine): an end touch is no crossing, a far one neither, a middle one is.
            var open = HiAccuracyCrossTest.CheckOnLineType.StartNonCheck | HiAccuracyCrossTest.CheckOnLineType.EndNonCheck
                | HiAccuracyCrossTest.CheckOnLineType.ArcStartNonCheck | HiAccuracyCrossTest.CheckOnLineType.ArcEndNonCheck;
            Assert.False(HiAccuracyCrossTest.LineToLine(0, 0, 10 * K, 0, 10 * K, -5 * K, 10 * K, 5 * K, open, out _, out _));
            Assert.False(HiAccuracyCrossTest.LineToLine(0, 0, 10 * K, 0, 20 * K, -5 * K, 20 * K, 5 * K, open, out _, out _));
            Assert.True(HiAccuracyCrossTest.LineToLine(0, 0, 10 * K, 0, 5 * K, -5 * K, 5 * K, 5 * K, open, out _, out _));
            // A horizontal segment across the circle of radius 10K about the origin meets the
            // quarter arc from (10K, 0) to (0, 10K) once, at (sqrt(75)K, 5K).
            Assert.True(HiAccuracyCrossTest.LineToArc(-20 * K, 5 * K, 20 * K, 5 * K, 0, 0, 10 * K, 10 * K, 0, 0, 10 * K, false, HiAccuracyCrossTest.CheckOnLineType.All, out var xs, out var ys));
            Assert.Single(xs);
            Assert.Equal(8660254L, xs[0]);
            Assert.Equal(5 * K, ys[0]);
            // Distances rest on the same test: crossing segments are 0 apart.
            Assert.Equal(0, GetDistance.LineToLine(0, 0, 10 * K, 10 * K, 0, 10 * K, 10 * K, 0, GetDistance.CheckOnLineType.All));
            Assert.Equal(5 * K, GetDistance.LineToLine(0, 0, 10 * K, 0, 0, 5 * K, 10 * K, 5 * K, GetDistance.CheckOnLineType.All));
        }

        [Fact]
        public void ACos_takes_values_just_below_minus_one_as_minus_one()
        {
            // Rounding in a normalised dot product can give such a value.
            Assert.Equal(3.14159m, DecimalMath.ACos(-1.0000001m));
        }

        [Fact]
        public void A_bulge_of_one_is_a_half_circle()
        {
            ArcMath.GetArcInfoFromBulge(1.0, 0, 2, 0, 0, out var radius, out var cx, out var cy, out _, out _);
            Assert.Equal(1.0, radius, 9);
            Assert.Equal((1.0, 0.0), (System.Math.Round(cx, 9), System.Math.Round(cy, 9)));
        }

        [Fact]
        public void A_point_beyond_the_base_segment_is_still_mirrored_across_its_line()
        {
            const long K = 1000000;
            // The foot of the perpendicular, (15K, 15K), lies past the end of the base.
            Assert.Equal(new PointL(0, 30 * K), CrossTest.GetFlipPointToBaseLine(new PointL(0, 0), new PointL(10 * K, 10 * K), new PointL(30 * K, 0)));
        }

        [Fact]
        public void An_arc_is_hit_only_along_its_own_sweep()
        {
            const long R = 10000000;
            var d = (long)(R * System.Math.Sqrt(0.5));
            var hit = HitTest.Instance;
            // The arc from 80 to 100 degrees is hit at 90 degrees but not at 45.
            Assert.True(hit.AreaToCircle(-1000, R - 1000, 1000, R + 1000, 0, 0, R, UnitConverterD.Degree2Du(80), UnitConverterD.Degree2Du(100)));
            Assert.False(hit.AreaToCircle(d - 1000, d - 1000, d + 1000, d + 1000, 0, 0, R, UnitConverterD.Degree2Du(80), UnitConverterD.Degree2Du(100)));
            // The arc from 50 round to 49 degrees covers nearly the whole circle, 180 included.
            Assert.True(hit.AreaToCircle(-R - 1000, -1000, -R + 1000, 1000, 0, 0, R, UnitConverterD.Degree2Du(50), UnitConverterD.Degree2Du(49)));
        }

        [Fact]
        public void Snapping_prefers_an_addition_point_nearer_the_cursor_than_the_grid()
        {
            // At scale 1e9 a screen unit is one du. The cursor at x 14 is 4 from the grid line 10
            // and 3 from the addition point at 17.
            CoordinatesConverter.Instance.ScreenToPoint(new Point(14, 0), new PointL(0, 0), 0, 1e9, true, 10, new PointL(17, 0), out var x, out _);
            Assert.Equal(17, x);
            PCBCoordinatesConverter.Instance.ScreenToPoint(new Point(14, 0), new PointL(0, 0), 0, 1e9, true, true, new PointL(10, 10), new PointL(0, 0), new PointL(17, 0), false, false, out var pcbX, out _);
            Assert.Equal(17, pcbX);
        }

        [Fact]
        public void The_snap_cell_around_a_point_holds_the_point()
        {
            // With grid lines at 3 + 10k, the value 1 lies between -7 and 3.
            Assert.Equal(new RectangleL(-7, -7, 10, 10), PCBCoordinatesConverter.Instance.SnapArea(new PointL(1, 1), new PointL(10, 10), new PointL(3, 3)));
            Assert.Equal(-10, CoordinatesConverter.Instance.SnapPointCeiling(-15, 10));
        }
    }
}
