/*
 * Checks how StepBoardSolidBuilder turns a board outline, its cutouts and its polygon and round
 * drills into solid records at a given z. Each test builds a Board, calls BuildBoardSolidRecords,
 * then reads each record's outer loop, polygon holes and circular holes. The cases cover the
 * winding of the result, a cutout that splits the board into several records, and a round drill
 * that touches a cutout.
 */
using System.Linq;
using Renrano.QualenixDataShaper;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.QualenixKernel.Shared.Geometries;
using Renrano.StepData;
using Xunit;

namespace Renrano.QualenixDataShaper.Tests
{
    public class StepBoardSolidBuilderTests
    {
        /// <summary>
        /// Gives the corners in the order (x0,y0), (x1,y0), (x1,y1), (x0,y1), which runs
        /// counter-clockwise with y upward; clockwise reverses it. Example: Square(0, 0, 1, 1)
        /// gives (0,0), (1,0), (1,1), (0,1).
        /// </summary>
        static Path[] Square(double x0, double y0, double x1, double y1, bool clockwise = false)
        {
            var square = new[] { new Path(x0, y0), new Path(x1, y0), new Path(x1, y1), new Path(x0, y1) };
            return clockwise ? square.Reverse().ToArray() : square;
        }

        [Fact]
        public void Board_outline_less_cutouts_and_drills_gives_one_solid_with_exact_round_holes()
        {
            var board = new Board { Thickness = 1.6, Cutouts = new AbstractPath[][] { Square(6, 6, 8, 8) } };
            var polygon_drill = new AbstractPath[] { new Path(1, 7), new Path(2, 7), new Path(1.5, 8) };
            var round_drill = new CirclePath(2, 2, 0.5);

            // Outline given clockwise: the solid's outer loop still comes out counter-clockwise.
            var records = new StepBoardSolidBuilder().BuildBoardSolidRecords(
                board, -1.6, Square(0, 0, 10, 10, clockwise: true), new[] { polygon_drill }, new[] { round_drill });

            // There is one record because neither the cutout at 6..8 nor the drills cut the square
            // through. The z passed in, -1.6, becomes the height of every outline point.
            var record = Assert.Single(records);
            Assert.True(record.Outline.Select(p => new Point2D(p.X, p.Y)).IsCcw());
            Assert.All(record.Outline, p => Assert.Equal(-1.6, p.Z));
            // Only the x values 0 and 10 appear, so no hole is joined into the outer loop.
            Assert.Equal(new[] { 0.0, 10.0 }, record.Outline.Select(p => p.X).Distinct().OrderBy(x => x).ToArray());

            // The round drill is written with its own centre and radius, not the clipped polygon.
            var circle = Assert.Single(record.CircularHoleOutlines);
            Assert.Equal((2.0, 2.0, -1.6, 0.5), (circle.CenterX, circle.CenterY, circle.CenterZ, circle.Radius));

            // The cutout and the polygon drill stay point loops, clockwise.
            Assert.Equal(2, record.PolygonHoleOutlines.Length);
            // Holes come out clockwise, the opposite of the outer loop.
            Assert.All(record.PolygonHoleOutlines, hole => Assert.False(hole.Select(p => new Point2D(p.X, p.Y)).IsCcw()));
        }

        [Fact]
        public void A_cutout_across_the_board_splits_it_into_separate_solids()
        {
            var board = new Board { Cutouts = new AbstractPath[][] { Square(4, -1, 6, 11) } };

            var records = new StepBoardSolidBuilder().BuildBoardSolidRecords(
                board, 0, Square(0, 0, 10, 10), new AbstractPath[0][], new CirclePath[0]);

            // The cutout runs from y -1 to 11, past both board edges, so the strips x 0..4 and x
            // 6..10 become separate records.
            Assert.Equal(2, records.Length);
            Assert.All(records, r => Assert.Empty(r.PolygonHoleOutlines));
        }

        [Fact]
        public void A_round_drill_merged_with_a_cutout_stays_a_point_loop()
        {
            var board = new Board { Cutouts = new AbstractPath[][] { Square(2, 1.8, 4, 2.2) } };

            var records = new StepBoardSolidBuilder().BuildBoardSolidRecords(
                board, 0, Square(0, 0, 10, 10), new AbstractPath[0][], new[] { new CirclePath(2, 2, 0.5) });

            // The cutout at x 2..4, y 1.8..2.2 overlaps the circle of radius 0.5 at (2, 2). Once
            // they are merged, the circle is no longer written by centre and radius but as part of
            // one polygon hole.
            var record = Assert.Single(records);
            Assert.Empty(record.CircularHoleOutlines);
            Assert.Single(record.PolygonHoleOutlines);
        }

        [Fact]
        public void Clockwise_test_follows_the_winding_of_the_points()
        {
            Assert.True(StepBoardSolidBuilder.IsClockwise(Square(0, 0, 1, 1, clockwise: true)));
            Assert.False(StepBoardSolidBuilder.IsClockwise(Square(0, 0, 1, 1)));
        }
    }
}
