using Renrano.Drawing.Ex.CSharp.Tests.Surface;
using Xunit;

namespace Renrano.Drawing.Ex.CSharp.Tests
{
    /// <summary>
    /// The sheet engine's view transform, which places every object it draws and every pick: a DU point is scaled
    /// (1e-9 × scale pixels a DU), shifted by the offset and turned over in y (screen rows run down). The shifted offset
    /// is moved half a pixel toward zero before the sum is rounded half away from zero, as the engine documents it.
    /// </summary>
    public class SchematicDrawingTests
    {
        private const long Px = 1_000_000_000L;

        private static SCHDrawEngine NewEngine(PixelSurface surface, double scale, long offsetX, long offsetY)
        {
            var engine = new SCHDrawEngine(SCHDrawEngine.CurrentType.Screen);
            engine.SetDependentSurface(surface);
            engine.SetScale(scale);
            engine.SetOffset(offsetX, offsetY);
            return engine;
        }

        [Fact]
        public void A_point_of_the_sheet_is_placed_by_scale_and_offset_with_y_turned_over()
        {
            using var surface = new PixelSurface(200, 100);
            var engine = NewEngine(surface, 2.0, 10 * Px, 5 * Px);

            engine.GetScreenPosByDu(30 * Px, 25 * Px, out int x, out int y);

            // x: 2 × 30 = 60 and the offset -20 moved to -19.5 give 40.5, rounded to 41.
            // y: 2 × 25 = 50 and -10 moved to -9.5 give 40.5, rounded to 41, turned over on 100 rows: 59.
            Assert.Equal(41, x);
            Assert.Equal(59, y);
        }

        [Fact]
        public void A_fraction_of_a_pixel_is_rounded_by_the_moved_offset()
        {
            using var surface = new PixelSurface(200, 100);
            // The engine's own example: scale 2, offset 3e8 DU, a point at 1e9 DU: offset -0.6 moved to -0.1,
            // 2 - 0.1 = 1.9, rounded to 2.
            var engine = NewEngine(surface, 2.0, 300_000_000L, 0);

            engine.GetScreenPosByDu(Px, 0, out int x, out _);

            Assert.Equal(2, x);
        }

        [Fact]
        public void A_clicked_pixel_is_taken_back_through_scale_and_offset_with_y_turned_over()
        {
            using var surface = new PixelSurface(200, 100);
            var engine = NewEngine(surface, 2.0, 10 * Px, 5 * Px);

            engine.GetDuByScreenPos(40, 60, out long duX, out long duY);

            // 10 + 40 / 2 = 30 across; row 60 is 40 rows up from the bottom: 5 + 40 / 2 = 25.
            Assert.Equal(30 * Px, duX);
            Assert.Equal(25 * Px, duY);
        }
    }
}
