using System;
using Clipper2Lib;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.PolygonBuilders;
using Renrano.Type;
using Xunit;

namespace Renrano.QualenixDataShaper.Tests
{
    public class PolygonBuilderSelectorTests
    {
        const long Mm = 1_000_000_000L;

        [Fact]
        public void A_route_becomes_one_closed_millimetre_outline_with_round_ends()
        {
            var route = new Route("N1", 0, 0, 10 * Mm, 0, 1 * Mm, LineCapType.Circle, 1);

            var paths = PolygonBuilderSelector.Build(route, 64);

            var outline = Assert.Single(paths);
            // 10 x 1 mm body plus two half circles of radius 0.5 mm.
            Assert.Equal(10 + System.Math.PI * 0.25, Clipper.Area(outline), 1);
            Assert.True(Clipper.Area(outline) > 0);
            var bounds = Clipper.GetBounds(outline);
            Assert.Equal(-0.5, bounds.left, 3);
            Assert.Equal(10.5, bounds.right, 3);
        }

        [Fact]
        public void A_round_pad_of_a_drilled_pad_stack_is_a_ring()
        {
            var stack = new PadStack(0, 0) { SharedDrill = new RoundDrill(1 * Mm, 0, 0, true) };
            var pad = new RoundPad(2 * Mm, 0, 0, 1, PCBLayerType.Electric);
            stack.SharedInnerObjects.Add(pad);

            var paths = PolygonBuilderSelector.Build(pad, 64);

            // 2 mm pad less the 1 mm hole: an outer loop and a hole loop of opposite winding.
            Assert.Equal(2, paths.Count);
            Assert.Equal(System.Math.PI * (1 - 0.25), Clipper.Area(paths), 1);
        }

        [Fact]
        public void A_thermal_line_goes_through_its_own_builder_not_the_line_builder()
        {
            // Thinner than 50 design units: the thermal line builder gives nothing, while the plain line
            // builder would still outline it.
            var thermal = new ThermalLine("N1", 0, 0, 10 * Mm, 0, 40, 1);

            Assert.Empty(PolygonBuilderSelector.Build(thermal, 64));
            Assert.NotEmpty(PolygonBuilderSelector.Build(new Line(0, 0, 10 * Mm, 0, LineType.Solid, 40, 1, PCBLayerType.Electric), 64));
        }

        [Fact]
        public void A_null_object_is_refused_and_an_unknown_kind_gives_no_outline()
        {
            Assert.Throws<ArgumentNullException>(() => PolygonBuilderSelector.Build(null));
            Assert.Empty(PolygonBuilderSelector.Build(new Cutout()));
        }
    }
}
