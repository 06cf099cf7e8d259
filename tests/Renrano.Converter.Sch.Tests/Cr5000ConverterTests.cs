/*
 * Tests the reader for EDIF-style bracket schematic files. It builds the parsed design from a
 * file, converts single brackets to convert data, and turns those into drawing objects. Scaling
 * comes from the library's technology, so the library's ToObjects must run inside a helper section
 * before any figure is converted. Malformed files throw FormatException and leave ParsecData null.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Converter.Sch.CR5000;
using Renrano.Converter.Sch.CR5000.ConvertData;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.IO;
using Xunit;

namespace Renrano.Converter.Sch.Tests
{
    /// <summary>
    /// The CR5000 schematic reader that CR5000ConverterViewModel (the import command's CR5000 entry) runs on the chosen file.
    /// </summary>
    public class Cr5000ConverterTests : TempDir
    {
        /// <summary>
        /// The smallest design the reader accepts: one library whose technology sets the scale that
        /// later figures use.
        /// </summary>
        const string Design =
            "(edif DESIGN\n" +
            "  (edifVersion 2 0 0)\n" +
            "  (edifLevel 0)\n" +
            "  (library LIB\n" +
            "    (edifLevel 0)\n" +
            "    (technology (numberDefinition (scale 1 (e 1 -3) (unit distance))))))\n";

        /// <summary>
        /// Reads the text as brackets and wraps only the first top-level bracket as ParsecData, so
        /// a single figure can be tested apart from a file.
        /// </summary>
        static ParsecData Bracket(string text)
        {
            using (var reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(text))))
            {
                return ParsecData.Create(BigTextHelper.static_bracket.ReadBrackets(new BigTextHelper(BigTextHelper.CADType.CR5000SD), reader).First());
            }
        }

        [Fact]
        public void Reader_builds_the_design_and_its_technology_scales_the_drawn_figures()
        {
            var file = new CR5000FileReader_pcf(Write("design.edf", Design));
            file.Setup();

            var edif = file.ParsecData;
            Assert.Equal("DESIGN", edif.EdifName.SystemName);
            var library = Assert.Single(edif.LibraryList);
            Assert.Equal("LIB", library.Name.SystemName);

            // Conversion state lives in the helper instance this section creates, and it lasts
            // only until the using block ends.
            using (CR5000FileHelper.CreateSection_CR5000FileHelperInstance())
            {
                // Converting the library hands its number definition (1 unit = 1e-3 m) to the figures. (The design's own
                // ToObjects first writes the design name through an encoding whose name the part keeps hidden.)
                library.ToObjects();
                // The third point repeats the second.
                var path = Assert.IsType<PathData>(Assert.Single(Bracket("(path (pointList (pt 0 0) (pt 10 0) (pt 10 0) (pt 10 5)))").ToConvertData(string.Empty)));

                var lines = path.ToObjects().Cast<Renrano.Data.Line>().ToList();

                // The repeated point gives no zero-length line.
                Assert.Equal(2, lines.Count);
                // With 1 unit = 1e-3 m, the 10 units in the bracket are 10 mm, rounded to drawing
                // units.
                Assert.Equal(UnitConverterD.Mm2DuRound(10), lines[0].SharedEndPointX);
                Assert.Equal(0, lines[0].SharedEndPointY);
                Assert.Equal(UnitConverterD.Mm2DuRound(5), lines[1].SharedEndPointY);
            }
        }

        [Fact]
        public void Arc_whose_first_chord_is_level_gets_its_centre_and_radius()
        {
            var file = new CR5000FileReader_pcf(Write("design.edf", Design));
            file.Setup();

            using (CR5000FileHelper.CreateSection_CR5000FileHelperInstance())
            {
                // Converting the library first sets the scale that the arc below uses.
                Assert.Single(file.ParsecData.LibraryList).ToObjects();
                // Start and middle lie at the same height; all three points are 10 mm from the origin.
                var arcData = Assert.IsType<ArcData>(Assert.Single(Bracket("(arc (pt -6 8) (pt 6 8) (pt 8 -6))").ToConvertData(string.Empty)));

                // The three points (-6,8), (6,8) and (8,-6) all lie 10 from the origin, so the
                // computed centre is (0,0) and the radius is 10 mm.
                var arc = Assert.IsType<Renrano.Data.Arc>(Assert.Single(arcData.ToObjects()));

                Assert.Equal(0, arc.SharedPointX);
                Assert.Equal(0, arc.SharedPointY);
                Assert.Equal(UnitConverterD.Mm2DuRound(10), arc.SharedRadius);
            }
        }

        [Fact]
        public void Orientation_word_gives_the_quarter_turn_and_the_mirror_axis()
        {
            // MYR90 splits into the mirror part "my" and the angle part "r90".
            var orientation = Assert.IsType<OrientationData>(Assert.Single(Bracket("(orientation MYR90)").ToConvertData(string.Empty)));

            Assert.Equal("r90", orientation.Angle);
            // DuAngle is the angle in degrees multiplied by 1e9: 90 gives 90,000,000,000.
            Assert.Equal(90L * 1000000000L, orientation.DuAngle);
            Assert.Equal("my", orientation.Mirror);

            // With no mirror prefix, Mirror reads "none".
            var plain = Assert.IsType<OrientationData>(Assert.Single(Bracket("(orientation R180)").ToConvertData(string.Empty)));
            Assert.Equal(180L * 1000000000L, plain.DuAngle);
            Assert.Equal("none", plain.Mirror);
        }

        /// <summary>
        /// Half away from zero turns 4.5 into 5, where rounding half to even would give 4.
        /// </summary>
        [Fact]
        public void Text_size_rounds_the_scaled_height_half_away_from_zero()
        {
            // 1500 * 3 / 1000 = 4.5.
            Assert.Equal(5d, new FigureGroupData { TextHeight = 1500 }.GetTextSize());
        }

        /// <summary>
        /// The cases are: the wrong head word, an unclosed bracket, and text with no brackets at
        /// all.
        /// </summary>
        [Theory]
        [InlineData("(pcb DESIGN (edifVersion 2 0 0))")]
        [InlineData("(edif DESIGN (edifVersion 2 0 0)")]
        [InlineData("edif DESIGN")]
        public void Reader_rejects_a_file_that_is_no_edif_bracket(string text)
        {
            var file = new CR5000FileReader_pcf(Write("bad.edf", text));

            Assert.Throws<FormatException>(() => file.Setup());
            // A failed Setup leaves ParsecData null, so no part of the design is kept.
            Assert.Null(file.ParsecData);
        }
    }
}
