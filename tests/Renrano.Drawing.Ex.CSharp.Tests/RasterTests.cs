using Renrano.Drawing.Ex.CSharp.Tests.Surface;
using Xunit;

namespace Renrano.Drawing.Ex.CSharp.Tests
{
    /// <summary>
    /// The pixel path every engine draws through when it writes the surface memory itself: filled rectangles and filled
    /// polygons with holes, clipped to the clip rectangle.
    /// </summary>
    public class RasterTests
    {
        private static uint At(PixelSurface s, int x, int y) => s.GetPixcel(new System.Drawing.Point(x, y));

        [Fact]
        public unsafe void A_filled_rectangle_stays_inside_the_clip()
        {
            using var surface = new PixelSurface(100, 100);
            var pixels = (uint*)surface.PtrPixel;

            // A rectangle 10..90 across and 40..60 down, clipped to x 20..80.
            AsmDrawRectangle.FillRectangle(pixels, 100, 20, 0, 80, 100, 10, 40, 90, 60, 0xFF0000FFu);

            Assert.Equal(0xFF0000FFu, At(surface, 50, 50));
            Assert.Equal(0xFF0000FFu, At(surface, 25, 45));
            Assert.Equal(0u, At(surface, 50, 30));
            Assert.Equal(0u, At(surface, 15, 50));
            Assert.Equal(0u, At(surface, 85, 50));
        }

        [Fact]
        public unsafe void A_polygon_with_a_hole_is_filled_around_the_hole()
        {
            using var surface = new PixelSurface(100, 100);
            var pixels = (uint*)surface.PtrPixel;
            // An outer square 10..90 and a hole 40..60, as a filling shape with a cut-out is filled.
            var xs = new[] { new[] { 10, 90, 90, 10 }, new[] { 40, 60, 60, 40 } };
            var ys = new[] { new[] { 10, 10, 90, 90 }, new[] { 40, 40, 60, 60 } };

            AsmDrawPolygon.FillPolygon2(pixels, 100, 0, 0, 100, 100, xs, ys, new[] { 4, 4 }, 0xFF00FF00u);

            Assert.Equal(0xFF00FF00u, At(surface, 20, 20));
            Assert.Equal(0xFF00FF00u, At(surface, 30, 50));
            Assert.Equal(0u, At(surface, 50, 50));
            Assert.Equal(0u, At(surface, 5, 50));
            Assert.Equal(0u, At(surface, 95, 95));
        }

        [Fact]
        public unsafe void A_filled_polygon_covers_its_top_row()
        {
            using var surface = new PixelSurface(100, 100);
            var pixels = (uint*)surface.PtrPixel;
            var xs = new[] { new[] { 10, 90, 90, 10 } };
            var ys = new[] { new[] { 10, 10, 90, 90 } };

            AsmDrawPolygon.FillPolygon2(pixels, 100, 0, 0, 100, 100, xs, ys, new[] { 4 }, 0xFF00FF00u);

            Assert.Equal(0xFF00FF00u, At(surface, 50, 10));
        }

        [Fact]
        public unsafe void A_scan_row_through_a_vertex_starts_at_the_vertex()
        {
            using var surface = new PixelSurface(100, 100);
            var pixels = (uint*)surface.PtrPixel;
            // A triangle whose left vertex (10, 50) ends the shallow edge up to (90, 40).
            var xs = new[] { 10, 90, 90 };
            var ys = new[] { 50, 40, 60 };

            AsmDrawPolygon.FillPolygon(pixels, 100, 0, 0, 100, 100, xs, ys, 3, 0xFF00FF00u);

            Assert.Equal(0xFF00FF00u, At(surface, 12, 50));
            Assert.Equal(0u, At(surface, 5, 50));
        }

        [Fact]
        public unsafe void A_thick_circle_has_no_stray_pixel_above_its_ring()
        {
            using var surface = new PixelSurface(200, 200);
            var pixels = (uint*)surface.PtrPixel;

            // Diameter 80 and thickness 10 take the per-row path; the ring's outer radius is 45.
            AsmDrawArc.DrawCircle(pixels, 200, 0, 0, 200, 200, 100, 100, 80, 0xFF0000FFu, 10, DrawingDefinitions.LineType.Solid);

            Assert.Equal(0xFF0000FFu, At(surface, 100, 56));
            Assert.Equal(0u, At(surface, 100, 54));
        }
    }
}
