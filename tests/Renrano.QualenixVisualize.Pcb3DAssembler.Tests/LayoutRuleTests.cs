/*
 * Checks the board contour that ContourBuilder extrudes for the 3D view, the layer range rules of
 * NamedPathRange, and how LayerVisualMap combines the current layer visuals with received ones.
 * Board builds a 10 mm square outline from four Board-layer lines on an environment with the
 * default layers and a 1.6 mm thickness. Contour runs a ContourBuilder over one visible layer and
 * expects exactly one geometry with one contour set. Coordinates go in as design units through Mm
 * and come back in millimetres, so areas are compared in mm².
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Clipper2Lib;
using Renrano.Data.PCB;
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.Type;
using Renrano.Utility.Converter;
using Xunit;

namespace Renrano.QualenixVisualize.Pcb3DAssembler.Tests
{
    public class LayoutRuleTests
    {
        /// <summary>
        /// Converts millimetres to the integer design units that the PCB objects hold.
        /// </summary>
        static long Mm(double mm) => UnitConverterD.Mm2Du(mm);

        static (PCBObjects, PCBEnvironment) Board()
        {
            var environment = new PCBEnvironment();
            environment.LayerSetting.SetDefaultLayers();
            environment.LayerSetting.BoardThickness = Mm(1.6);
            // Objects are added afterwards through Objects and NCDrillObjects, so callers can add
            // drill marks to the same collection before building the contour.
            var objects = DataDictionary.UseHightPerformanceCollection(new PCBObjects());
            foreach (var (x1, y1, x2, y2) in new[] { (0, 0, 10, 0), (10, 0, 10, 10), (10, 10, 0, 10), (0, 10, 0, 0) })
                objects.Objects.Add(new Line(Mm(x1), Mm(y1), Mm(x2), Mm(y2), LineType.Solid, Mm(0.1), 0, "Board"));
            return (objects, environment);
        }

        static async Task<ExtrudedContours> Contour(PCBObjects objects, PCBEnvironment environment, double outline_offset = 0)
        {
            // The layer's name comes from a resource lookup. A single map entry with Visible true
            // is what makes ContourBuilder produce one geometry.
            var layer = new Pcb3DLayer(0, ResourceDecoder.LookupString(19499));
            var map = LayerVisualMap.Create(new Dictionary<Pcb3DLayer, VisualInfo> { [layer] = new VisualInfo(true, 1, 0) }, null);
            var builder = new ContourBuilder(objects, environment, LayerStackBuilder.Build(environment), map);
            // Zero keeps the outline as drawn, and a positive offset grows it by that many
            // millimetres on each side.
            builder.SetOutlineOffset(outline_offset);
            var geometry = Assert.Single(await builder.GetPolygonsAsync());
            return Assert.Single(geometry.GetContourSets());
        }

        /// <summary>
        /// Clipper.Area is signed by winding, so the absolute value gives the same area for inner
        /// and outer loops.
        /// </summary>
        static double Area(Renrano.QualenixKernel.Shared.Geometries.Point2D[] loop) =>
            Math.Abs(Clipper.Area(new PathD(loop.Select(p => new PointD(p.X, p.Y)))));

        [Fact]
        public async Task The_board_contour_is_the_outline_less_the_nc_drill_drawing_hanging_one_board_thickness_down()
        {
            var (objects, environment) = Board();

            // Without NC drill data the outline stays whole.
            var whole = await Contour(objects, environment);
            // The contour starts at elevation 0 and extends downward by the board thickness. The
            // height is rounded to 9 places so that the round trip through design units does not
            // leave a tiny error.
            Assert.Equal((0.0, -1.6), (whole.GetElevation(), Math.Round(whole.GetHeight(), 9)));
            var board = Assert.Single(whole.GetContourSets());
            Assert.Empty(board.Inners);
            // The area is exactly 100, so the 0.1 mm line width of the outline does not widen the
            // board.
            Assert.Equal(100, Area(board.Outer), 3);

            // Two overlapping drill marks are cut out as one hole.
            objects.NCDrillObjects.Add(new Line(Mm(3), Mm(5), Mm(5), Mm(5), LineType.Solid, Mm(1), 0, "Board"));
            objects.NCDrillObjects.Add(new Line(Mm(6), Mm(5), Mm(4), Mm(5), LineType.Solid, Mm(1), 0, "Board"));
            var drilled = Assert.Single((await Contour(objects, environment)).GetContourSets());
            var hole = Assert.Single(drilled.Inners);
            // The two 1 mm wide marks cover x 3..5 and 4..6, and their union runs from 3 to 6. It
            // is a 3 × 1 rectangle plus two half-circle ends of radius 0.5, giving 3 + π·0.25 mm².
            Assert.Equal(3 + Math.PI * 0.25, Area(hole), 1);

            // An outline offset grows the board on every side.
            var grown = Assert.Single((await Contour(Board().Item1, environment, 1)).GetContourSets());
            // Grown by 1 mm on each side, the 10 mm square becomes 12 × 12 = 144 mm², compared to
            // whole mm².
            Assert.Equal(12 * 12, Area(grown.Outer), 0);
        }

        [Fact]
        public void A_drill_counts_for_the_layers_between_its_ends_plates_at_both_ends_and_planes_from_its_start()
        {
            var through = new NamedPathRange("GND", 1, 255, new PathD(), true);
            // Copper and plates are cut on both end layers ...
            Assert.True(through.Contains(1));
            Assert.True(through.Contains(255));
            // Contains includes both the start and the end layer, so it covers 1..255 but not 256.
            Assert.False(through.Contains(256));
            // ... while planes below the end layer are not.
            Assert.True(through.InRange(1));
            // InRange stops before the end layer.
            Assert.False(through.InRange(255));
            // A start layer above the end layer is refused at construction.
            Assert.Throws<ArgumentException>(() => new NamedPathRange("GND", 255, 1, new PathD(), true));
        }

        [Fact]
        public void Layer_visuals_are_kept_per_layer_and_received_ones_replace_them()
        {
            var top = new Pcb3DLayer(1, "Copper");
            var bottom = new Pcb3DLayer(255, "Copper");
            var current = new Dictionary<Pcb3DLayer, VisualInfo>
            {
                [top] = new VisualInfo(true, 1, 1),
                [bottom] = new VisualInfo(true, 1, 2),
            };
            // A received layer differing only in the case of its name is the same layer.
            var received = new[]
            {
                new VisualLayer(new Pcb3DLayer(1, "COPPER"), new VisualInfo(false, 0.5, 3), null, null),
                new VisualLayer(new Pcb3DLayer(2, "Copper"), new VisualInfo(true, 1, 4), null, null),
            };

            // GetVisualInfos gives the merged map, keyed by layer.
            var map = LayerVisualMap.Create(current, received).GetVisualInfos();

            // Layers not shown before are not added; the others keep what they had unless received.
            Assert.Equal(new[] { top, bottom }, map.Keys.OrderBy(k => k.LayerNo).ToArray());
            Assert.Equal(3u, map[top].Color);
            Assert.False(map[top].Visible);
            // Received visuals only exist for layer 1, so the bottom layer keeps its original
            // VisualInfo instance.
            Assert.Same(current[bottom], map[bottom]);

            // Built from a layer list, received visuals are taken and a repeated layer keeps its first entry.
            var listed = LayerVisualMap.Create(new[] { top, top, bottom }, new[]
            {
                new VisualLayer(top, new VisualInfo(true, 1, 5), null, null),
                new VisualLayer(bottom, new VisualInfo(true, 1, 6), null, null),
            }).GetVisualInfos();
            // The repeated top layer gives one key, so the count is 2.
            Assert.Equal(2, listed.Count);
            Assert.Equal(5u, listed[top].Color);
        }
    }
}
