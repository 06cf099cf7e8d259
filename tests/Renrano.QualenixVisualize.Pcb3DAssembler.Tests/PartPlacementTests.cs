/*
 * Checks that FootprintExtractor turns the footprints of a PCB object collection into parts, and
 * that it colours them by name when asked. Part builds a FootPrint from millimetres and degrees
 * with the given inner objects, and Body builds a rectangular AssemblyArea with a height. The
 * first test reads a part's position, angle, extruded outlines and body-file placements back
 * through the part's getters. The second compares colours with and without UseNameColors.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Converter;
using Xunit;

namespace Renrano.QualenixVisualize.Pcb3DAssembler.Tests
{
    public class PartPlacementTests
    {
        static long Mm(double mm) => UnitConverterD.Mm2Du(mm);

        /// <summary>
        /// Positions go through Mm and the angle through Degree2Du, so the parts hold design units.
        /// The inner objects become the footprint's contents, which are where assembly areas are
        /// found.
        /// </summary>
        static FootPrint Part(string name, double x, double y, double angle, params AbstractData[] inner_objects) =>
            new FootPrint("", name, Mm(x), Mm(y), true, true, true, false, false, true, UnitConverterD.Degree2Du(angle), false,
                FootPrintType.FootPrint, "", "", inner_objects.ToList());

        static AssemblyArea Body(double x0, double y0, double x1, double y1, double height)
        {
            // Height is the extrusion depth. The test also uses a height of 0 to make an area that
            // yields no outline.
            var area = new AssemblyArea(0, 1) { Height = Mm(height) };
            foreach (var (x, y) in new[] { (x0, y0), (x1, y0), (x1, y1), (x0, y1) })
                area.SharedPathVertexes.Add(new LinePathVertex(Mm(x), Mm(y)));
            return area;
        }

        [Fact]
        public void Parts_are_placed_from_their_footprints_with_body_files_or_extruded_assembly_areas()
        {
            var objects = DataDictionary.UseHightPerformanceCollection(new PCBObjects());
            // R1 gets two equal areas: one 0.5 mm high and one with no height.
            var r1 = Part("R1608", 30, 20, 90, Body(29, 19.5, 31, 20.5, 0.5), Body(29, 19.5, 31, 20.5, 0));
            var u1 = Part("SOIC8", 10, 5, 0);
            u1.Body3Ds.Add(new Body3D { FileName = "soic8.step", OffsetX = 0.1, OffsetY = 0.2, OffsetZ = 0.3, RotationX = 90, RotationY = 0, RotationZ = 45 });
            objects.Objects.Add(r1);
            objects.Objects.Add(u1);
            // A plain line on the board layer is no footprint and must not become a part.
            objects.Objects.Add(new Line(0, 0, Mm(10), 0, LineType.Solid, Mm(0.1), 0, "Board"));

            var parts = new FootprintExtractor().Extract(objects);

            // Only the footprints become parts, each at its position in millimetres with its angle in degrees.
            Assert.Equal(2, parts.Length);
            var r = parts.Single(p => p.GetName() == "R1608");
            Assert.Equal(30, r.GetWidth(), 9);
            Assert.Equal(20, r.GetHeight(), 9);
            // These assertions read the X position back through GetWidth, the Y position through
            // GetHeight and the angle through GetOpacity.
            Assert.Equal(90, r.GetOpacity(), 9);
            Assert.True(r.GetIsVisible());
            // Without body files the part is its assembly areas that have a height, extruded by that height.
            Assert.Empty(r.GetPlacements());
            var outline = Assert.Single(r.GetOutlines());
            Assert.Equal(0.5, outline.GetThickness(), 9);
            // The outline keeps the area's X values 29 and 31 even though the part is turned by
            // 90°. Rounding to 6 places removes conversion noise before Distinct.
            Assert.Equal(new[] { 29.0, 31.0 }, outline.GetPoints().Select(p => System.Math.Round(p.X, 6)).Distinct().OrderBy(v => v).ToArray());

            // A part with a body file is placed from the file with the body's offsets and rotations.
            var u = parts.Single(p => p.GetName() == "SOIC8");
            var placement = Assert.Single(u.GetPlacements());
            Assert.Equal("soic8.step", placement.GetLabel());
            // The body offsets come back unchanged as the placement origin.
            Assert.Equal((0.1, 0.2, 0.3), (placement.GetOriginX(), placement.GetOriginY(), placement.GetOriginZ()));
            // The rotations about X, Y and Z are read through GetAngle, GetLength and GetDiameter.
            Assert.Equal((90.0, 0.0, 45.0), (placement.GetAngle(), placement.GetLength(), placement.GetDiameter()));
        }

        [Fact]
        public void Name_colours_give_parts_of_one_name_one_colour_and_otherwise_all_take_the_default()
        {
            var objects = DataDictionary.UseHightPerformanceCollection(new PCBObjects());
            objects.Objects.Add(Part("R1608", 1, 1, 0));
            objects.Objects.Add(Part("R1608", 2, 2, 0));
            objects.Objects.Add(Part("C1005", 3, 3, 0));

            var extractor = new FootprintExtractor();
            // Without name colours, every part gets the extractor's DefaultColor.
            Assert.All(extractor.Extract(objects), p => Assert.Equal(extractor.DefaultColor(), p.GetColor()));

            extractor.UseNameColors(true);
            var parts = extractor.Extract(objects);
            var resistors = parts.Where(p => p.GetName() == "R1608").Select(p => p.GetColor()).Distinct();
            // The two R1608 parts give one distinct colour.
            Assert.Single(resistors);
            // Name colours are opaque-less 0x00RRGGBB values.
            Assert.All(parts, p => Assert.Equal(0u, p.GetColor() >> 24));
        }
    }
}
