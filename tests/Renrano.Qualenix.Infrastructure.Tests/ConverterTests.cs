/*
 * Checks DwgData2PcbAbstractDataConverter, which turns drawing entities given in a chosen unit
 * into PCB lines, circles and arcs in design units. It also checks that Step2DwgConverter and
 * StepFileExporter return false without producing output when their program or data is missing.
 */
using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Qualenix.Infrastructure.Converters;
using Renrano.Qualenix.Infrastructure.Step;
using Renrano.QualenixDrawings.Shared.Data;
using Renrano.QualenixKernel.Shared.Enums;
using Renrano.Type;
using Xunit;

namespace Renrano.Qualenix.Infrastructure.Tests
{
    public class ConverterTests
    {
        /// <summary>
        /// An entity kind the converter does not know, used to show that such entries are dropped
        /// while the rest keep their order.
        /// </summary>
        class OtherDwgData : IDwgData { }

        [Fact]
        public void Drawing_lines_circles_and_arcs_of_a_step_import_become_pcb_objects_in_design_units()
        {
            var converter = new DwgData2PcbAbstractDataConverter(QualenixUnits.kMillimeters, 7, PCBLayerType.Electric, LineType.Dash, 200_000);
            var dwg = new IDwgData[]
            {
                new DwgLine { StartX = 1, StartY = 2, EndX = 3.5, EndY = 2 },
                new OtherDwgData(),
                new DwgCircle { CenterX = 5, CenterY = 5, Radius = 0.5 },
                new DwgArc { CenterX = 0, CenterY = 0, Radius = 2, StartX = 2, StartY = 0, EndX = 0, EndY = 2, IsClockwise = true },
            };

            var objects = converter.Convert(dwg).ToArray();

            // Entities of other kinds are skipped.
            Assert.Equal(3, objects.Length);
            var line = Assert.IsType<Line>(objects[0]);
            // One millimetre is 1_000_000_000 design units, so StartX 1 gives 1_000_000_000 and
            // EndX 3.5 gives 3_500_000_000.
            Assert.Equal((1_000_000_000L, 2_000_000_000L, 3_500_000_000L, 2_000_000_000L), (line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY));
            // The layer, layer type and thickness are copied as given, with no unit scaling.
            Assert.Equal((7, PCBLayerType.Electric, 200_000L), (line.SharedLayer, line.SharedLayerType, line.SharedLineThickness));
            var circle = Assert.IsType<Circle>(objects[1]);
            Assert.Equal((5_000_000_000L, 5_000_000_000L, 500_000_000L), (circle.SharedPointX, circle.SharedPointY, circle.Radius));
            var arc = Assert.IsType<Arc>(objects[2]);
            Assert.Equal((2_000_000_000L, true), (arc.Radius, arc.SharedIsClockwise));
        }

        [Fact]
        public void Drawing_units_scale_every_coordinate_and_radius()
        {
            var converter = new DwgData2PcbAbstractDataConverter(QualenixUnits.kInches, 1, PCBLayerType.Electric, LineType.Solid);

            var circle = (Circle)converter.Convert(new IDwgData[] { new DwgCircle { CenterX = 1, Radius = 0.5 } }).Single();

            // An inch is 25.4 mm, so CenterX 1 gives 25_400_000_000 and Radius 0.5 gives
            // 12_700_000_000.
            Assert.Equal((25_400_000_000L, 12_700_000_000L), (circle.SharedPointX, circle.Radius));
        }

        [Fact]
        public void Step_to_dwg_and_step_export_refuse_without_their_converter_program_or_data()
        {
            // A random name, so a file left from another run cannot make the existence check pass.
            var output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dwg");

            // The converter program is not beside this assembly: nothing is started.
            Assert.False(Step2DwgConverter.Step2Dwg("in.step", output, 1000));
            Assert.False(File.Exists(output));
            Assert.False(StepFileExporter.Export(output, null, null));
        }
    }
}
