using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.Type;
using Renrano.Utility.Converter;
using Xunit;

namespace Renrano.QualenixVisualize.Pcb3DAssembler.Tests
{
    public class BoardAssemblyTests
    {
        static long Mm(double mm) => UnitConverterD.Mm2Du(mm);

        /// <summary>
        /// A 10 x 10 mm board (its outline drawn as a rectangle on the board layer, as the outline command leaves it)
        /// with a plated 1 mm through hole, on the program's default two-layer stack.
        /// </summary>
        static (PCBObjects, PCBEnvironment) Board()
        {
            var environment = new PCBEnvironment();
            environment.LayerSetting.SetDefaultLayers();
            environment.LayerSetting.BoardThickness = Mm(1.6);
            environment.LayerSetting.PlatingThickness = Mm(0.025);

            var objects = DataDictionary.UseHightPerformanceCollection(new PCBObjects());
            foreach (var (x1, y1, x2, y2) in new[] { (0, 0, 10, 0), (10, 0, 10, 10), (10, 10, 0, 10), (0, 10, 0, 0) })
                objects.Objects.Add(new Line(Mm(x1), Mm(y1), Mm(x2), Mm(y2), LineType.Solid, Mm(0.1), 0, "Board"));
            objects.Objects.Add(new PadStack(Mm(2), Mm(2)) { SharedDrill = new RoundDrill(Mm(1), 0, 0, true) });
            return (objects, environment);
        }

        /// <summary>
        /// The visual entries of the layers PcbGeometryBuilder draws on (their names come from the hidden string table).
        /// </summary>
        static LayerVisualMap Palette(LayerStackInfo stack)
        {
            var layers = new List<Pcb3DLayer>
            {
                new Pcb3DLayer(1, ResourceDecoder.LookupString(20256)), new Pcb3DLayer(255, ResourceDecoder.LookupString(20256)),
                new Pcb3DLayer(1, ResourceDecoder.LookupString(20267)), new Pcb3DLayer(255, ResourceDecoder.LookupString(20267)),
                new Pcb3DLayer(-1, ResourceDecoder.LookupString(20232)),
            };
            foreach (var layer in stack.GetLayers())
                layers.Add(new Pcb3DLayer(layer.GetLayerNumber(), ResourceDecoder.LookupString(layer.IsInherited() ? 20319 : 20293)));
            var current = new Dictionary<Pcb3DLayer, VisualInfo>();
            foreach (var layer in layers)
                current[layer] = new VisualInfo(true, 1, 0xFFFFFFFF);
            return LayerVisualMap.Create(current, null);
        }

        static double Area(PolygonContourSet set) =>
            Math.Abs(Clipper2Lib.Clipper.Area(new Clipper2Lib.PathD(set.Outer.Select(p => new Clipper2Lib.PointD(p.X, p.Y)))))
            - set.Inners.Sum(inner => Math.Abs(Clipper2Lib.Clipper.Area(new Clipper2Lib.PathD(inner.Select(p => new Clipper2Lib.PointD(p.X, p.Y))))));

        [Fact]
        public void Two_insulating_layers_in_a_row_both_take_the_copper_layer_number_above()
        {
            var environment = new PCBEnvironment();
            environment.LayerSetting.SetDefaultLayers();
            environment.LayerSetting.PhysicalLayers.Insert(2, new InsulatingPhysicalLayer { MaterialName = "FR4", SharedThickness = Mm(0.2) });

            var stack = LayerStackBuilder.Build(environment);

            Assert.Equal(new[] { 1, 1, 1, 255 }, stack.GetLayers().Select(l => l.GetLayerNumber()).ToArray());
        }

        [Fact]
        public async Task The_board_is_laid_out_from_its_outline_stack_and_drills()
        {
            var (objects, environment) = Board();

            var stack = LayerStackBuilder.Build(environment);
            var builder = new PcbGeometryBuilder(objects, environment, stack, Palette(stack));
            var layers = await builder.GetPolygonsAsync();

            // The stack-up: top copper, FR4 and bottom copper, thicknesses in millimetres.
            Assert.Equal(new[] { 1, 1, 255 }, stack.GetLayers().Select(l => l.GetLayerNumber()).ToArray());
            Assert.Equal(new[] { false, true, false }, stack.GetLayers().Select(l => l.IsInherited()).ToArray());
            var stack_thickness = stack.GetLayers().Sum(l => l.GetThickness());
            Assert.Equal(1.6, stack.GetBoardThickness(), 6);
            Assert.Equal(0.02 + 0.02 + stack_thickness, builder.GetDefaultSpacing(), 9);

            // The top plate: the board less the hole, from 0 down to -0.02 mm.
            var top_plate = layers.Single(l => l.GetLayer() == new Pcb3DLayer(1, ResourceDecoder.LookupString(20256)));
            var plate = Assert.Single(top_plate.GetContourSets());
            Assert.Equal((0.0, -0.02), (plate.GetElevation(), plate.GetHeight()));
            var board = Assert.Single(plate.GetContourSets());
            Assert.Single(board.Inners);
            Assert.Equal(100 - Math.PI * 0.25, Area(board), 1);

            // The bottom plate hangs below the whole stack.
            var bottom_plate = Assert.Single(layers.Single(l => l.GetLayer() == new Pcb3DLayer(255, ResourceDecoder.LookupString(20256))).GetContourSets());
            Assert.Equal(-0.02 - stack_thickness, bottom_plate.GetElevation(), 9);

            // The FR4 layer is a plane of the board less the hole grown by the plating.
            var plane = layers.Single(l => l.GetLayer().LayerName == ResourceDecoder.LookupString(20319));
            var plane_contours = Assert.Single(plane.GetContourSets());
            Assert.Equal(100 - Math.PI * 0.525 * 0.525, Area(Assert.Single(plane_contours.GetContourSets())), 1);

            // The plated hole becomes a barrel: the hole grown by the plating thickness, less the hole.
            var drills = layers.Single(l => l.GetLayer() == new Pcb3DLayer(-1, ResourceDecoder.LookupString(20232)));
            var barrel = Assert.IsType<NamedExtrudedContours>(Assert.Single(drills.GetContourSets()));
            Assert.Equal(-0.02, barrel.GetElevation(), 9);
            Assert.Equal(-0.02 - stack_thickness, barrel.GetHeight(), 9);
            Assert.Equal(Math.PI * (0.525 * 0.525 - 0.25), Area(Assert.Single(barrel.GetContourSets())), 2);
        }
    }
}
