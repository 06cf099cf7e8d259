/*
 * Checks that SolidProductMapper.ConvertToProducts turns a StepModelData into a tuple of board,
 * component part and free 3D body products. Each test builds a fresh model with Model(), may edit
 * it, then inspects the returned lists. The tests also show that the mapper reorders a clockwise
 * assembly outline inside the model it is given, and how it treats null lists and board outlines
 * with too few points.
 */
using System.Linq;
using Renrano.StepData;
using Xunit;

namespace Renrano.Bootstrap.StepExporter.Tests
{
    public class SolidProductMapperTests
    {
        /// <summary>
        /// Built anew on each call, so a test can edit its copy freely. It holds a 20 x 10 board, a
        /// through drill and a blind via, one bottom-side part with a clockwise unit-square area,
        /// and one free 3D body.
        /// </summary>
        static StepModelData Model() => new StepModelData
        {
            Board =
            {
                Thickness = 1.6,
                Color = 0xff_11_22_33,
                Outline = new AbstractPath[] { new Path(0, 0), new Path(20, 0), new Path(20, 10), new Path(0, 10) },
                Drills = new[]
                {
                    new Drill { StartLayer = 1, EndLayer = 255, Outline = new AbstractPath[] { new CirclePath(5, 5, 0.5) } },
                    // A blind via (layers 1 to 2) is no hole through the board.
                    new Drill { StartLayer = 1, EndLayer = 2, Outline = new AbstractPath[] { new CirclePath(15, 5, 0.5) } },
                },
            },
            ComponentParts = new[]
            {
                new ComponentPart
                {
                    Name = "U1", X = 3, Y = 4, Angle = 90, IsTop = false,
                    AssemblyAreaData = new[] { new AssemblyAreaData { Height = 2, Outline = new[] { new Path(0, 0), new Path(0, 1), new Path(1, 1), new Path(1, 0) } } },
                    Component3dBodyData = new[] { new Component3dBodyData { FilePath = "u1.step", OffsetZ = 0.1, RotationZ = 90 } },
                },
            },
            Pcb3dBodyDatas = new[] { new Pcb3dBodyData { Name = "case", FilePath = "case.step", OffsetX = 1, RotationY = 180 } },
        };

        [Fact]
        public void Model_data_becomes_board_component_and_body_products()
        {
            // The tuple's order is boards, component parts, then free bodies; later tests reach
            // the same lists as Item1 and Item2.
            var (boards, parts, bodies) = new SolidProductMapper(Model()).ConvertToProducts();

            var board = Assert.Single(boards);
            Assert.Equal(("Board", 1.6, 0xff_11_22_33u), (board.Name, board.Height, board.Color));
            var record = Assert.Single(board.HoleSolidShapes);
            // The board top sits at minus the thickness; only the through drill is a hole.
            Assert.All(record.Outline, p => Assert.Equal(-1.6, p.Z));
            var hole = Assert.Single(record.CircularHoleOutlines);
            Assert.Equal((5.0, 5.0, 0.5), (hole.CenterX, hole.CenterY, hole.Radius));

            var part = Assert.Single(parts);
            // The part carries the board thickness along with its placement, and the bottom-side Z
            // values below depend on it.
            Assert.Equal(("U1", 3.0, 4.0, 90.0, false, 1.6), (part.Name, part.X, part.Y, part.Angle, part.IsTop, part.BoardThickness));
            var area = Assert.Single(part.AssemblyAreaData);
            // A bottom-side area starts below the board: -1.6 - 2.
            Assert.All(area.Outline, p => Assert.Equal(-3.6, p.Z, 9));
            var body3d = Assert.Single(part.Component3dBodyRecord);
            Assert.Equal(("u1.step", 0.1, 90.0), (body3d.FilePath, body3d.OffsetZ, body3d.RotationZ));

            var body = Assert.Single(bodies);
            Assert.Equal(("case", "case.step", 1.0, 180.0), (body.Name, body.FilePath, body.OffsetX, body.RotationY));
        }

        [Fact]
        public void Clockwise_assembly_areas_are_turned_counter_clockwise_in_the_model_itself()
        {
            var model = Model();
            // The model's own outline array is kept so the test can see what the mapper does to it
            // in place.
            var outline = model.ComponentParts[0].AssemblyAreaData[0].Outline;
            var first = outline[0];

            var (_, parts, _) = new SolidProductMapper(model).ConvertToProducts();

            // The square (0,0),(0,1),(1,1),(1,0) has a negative shoelace sum, so it starts
            // clockwise. After mapping it no longer is, and the old first point now sits at index
            // 3, which shows the array was reversed in place.
            Assert.False(Renrano.QualenixDataShaper.StepBoardSolidBuilder.IsClockwise(outline));
            Assert.Same(first, outline[3]);
            // The product's outline follows the reversed order.
            Assert.Equal(outline.Select(p => p.X), parts[0].AssemblyAreaData[0].Outline.Select(p => p.X));
        }

        [Fact]
        public void A_part_without_areas_or_an_area_without_outline_is_exported_without_them()
        {
            // A model file that leaves the lists out reads them back as null.
            var model = Model();
            // A null outline maps to an empty outline rather than failing.
            model.ComponentParts[0].AssemblyAreaData[0].Outline = null;
            Assert.Empty(Assert.Single(new SolidProductMapper(model).ConvertToProducts().Item2).AssemblyAreaData[0].Outline);

            // A null area list likewise gives a part with an empty area list.
            model.ComponentParts[0].AssemblyAreaData = null;
            Assert.Empty(Assert.Single(new SolidProductMapper(model).ConvertToProducts().Item2).AssemblyAreaData);
        }

        [Fact]
        public void No_outline_gives_no_board_and_a_single_outline_point_a_board_without_solids()
        {
            var model = Model();
            // With no outline points, no board product is made.
            model.Board.Outline = new AbstractPath[0];
            Assert.Empty(new SolidProductMapper(model).ConvertToProducts().Item1);

            // One point is enough for a board product, but no hole solid is built from it.
            model.Board.Outline = new AbstractPath[] { new Path(0, 0) };
            var board = Assert.Single(new SolidProductMapper(model).ConvertToProducts().Item1);
            Assert.Empty(board.HoleSolidShapes);
        }
    }
}
