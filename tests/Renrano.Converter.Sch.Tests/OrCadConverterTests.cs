/*
 * Tests the reader for bracket schematic dumps whose top bracket is root. It covers the design
 * with its libraries, orientation words, unnamed figures and typed property values. Single
 * brackets are parsed through the same bracket reader with this format's CADType. Files of the
 * wrong shape throw FormatException and leave ParsecData null.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Converter.Sch.OrCAD;
using Renrano.Converter.Sch.OrCAD.ConvertData;
using Renrano.Utility.IO;
using Xunit;

namespace Renrano.Converter.Sch.Tests
{
    /// <summary>
    /// The OrCAD reader that OrCADConverterViewModel (the import command's OrCAD entry) runs on the chosen file: a bracket
    /// dump whose first bracket is root.
    /// </summary>
    public class OrCadConverterTests : TempDir
    {
        /// <summary>
        /// Only the first top-level bracket of the text is wrapped and returned.
        /// </summary>
        static ParsecData Bracket(string text)
        {
            using (var reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(text))))
            {
                return ParsecData.Create(BigTextHelper.static_bracket.ReadBrackets(new BigTextHelper(BigTextHelper.CADType.OrCAD), reader).First());
            }
        }

        [Fact]
        public void Reader_builds_the_design_with_its_libraries()
        {
            // The edif bracket sits inside root, and its libraries follow the version.
            var file = new OrCADFileReader_pcf(Write("design.edf", "(root (edif DESIGN (edifversion 2 0 0) (library LIB1) (library LIB2)))"));
            file.Setup();

            var edif = file.ParsecData;
            Assert.Equal("DESIGN", edif.Name.SystemName);
            // The three version numbers are joined with dots into "2.0.0".
            Assert.Equal("2.0.0", edif.EdifVersion);
            // Libraries keep the order they have in the file.
            Assert.Equal(new[] { "LIB1", "LIB2" }, edif.LibraryList.Select(l => l.Name.SystemName).ToArray());
        }

        [Fact]
        public void Orientation_reads_the_angle_word_and_the_mirror_axis()
        {
            // An angle word alone gives the angle, scaled by 1e9, with Mirror "none".
            var turned = Assert.IsType<OrientationData>(Assert.Single(Bracket("(Orientation r90)").ToConvertData(string.Empty)));
            Assert.Equal(90L * 1000000000L, turned.DuAngle);
            Assert.Equal("none", turned.Mirror);

            // A mirror word alone gives angle 0.
            var mirrored = Assert.IsType<OrientationData>(Assert.Single(Bracket("(Orientation my)").ToConvertData(string.Empty)));
            Assert.Equal(0L, mirrored.DuAngle);
            Assert.Equal("my", mirrored.Mirror);
        }

        [Fact]
        public void Orientation_reads_the_half_turn()
        {
            var turned = Assert.IsType<OrientationData>(Assert.Single(Bracket("(Orientation r180)").ToConvertData(string.Empty)));
            Assert.Equal(180L * 1000000000L, turned.DuAngle);
        }

        [Fact]
        public void Figure_without_a_name_keeps_its_geometry()
        {
            // A figure with no name bracket keeps its geometry: the one Arc becomes one ArcData.
            var figure = Assert.IsType<FigureData>(Assert.Single(
                Bracket("(Figure (Arc (pt 0 10) (pt 10 0) (pt 0 -10)))").ToConvertData(string.Empty)));

            Assert.IsType<ArcData>(Assert.Single(figure.Geometry));
        }

        [Fact]
        public void Property_takes_its_text_and_number_from_the_records_named_by_their_data_types()
        {
            // Values are found by their record names: StringData fills Text and IntegerData fills
            // Integer.
            var property = Assert.IsType<PropertyData>(Assert.Single(
                Bracket("(Property PARTVALUE (StringData 7400) (IntegerData 3))").ToConvertData(string.Empty)));

            Assert.Equal("PARTVALUE", property.Name.SystemName);
            Assert.Equal("7400", property.Text.Value);
            Assert.Equal(3, property.Integer.Value);
        }

        /// <summary>
        /// The cases are: a top bracket not named root, and a root bracket that is never closed.
        /// </summary>
        [Theory]
        [InlineData("(design (edif DESIGN))")]
        [InlineData("(root (edif DESIGN)")]
        public void Reader_rejects_a_file_that_is_no_root_bracket(string text)
        {
            var file = new OrCADFileReader_pcf(Write("bad.edf", text));

            Assert.Throws<FormatException>(() => file.Setup());
            Assert.Null(file.ParsecData);
        }
    }
}
