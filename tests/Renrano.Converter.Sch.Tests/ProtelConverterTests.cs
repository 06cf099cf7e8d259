/*
 * Tests the line-record sheet reader. Setup parses the file into a SheetData, and ToObjects, run
 * inside a helper section, converts records to drawing objects. Coordinates are hundredths of an
 * inch, and fonts come from the sheet's font record. Unreadable values are reported through the
 * shared CommandCheck singleton. Files whose first line is no record or header, or that carry NUL
 * bytes, are refused.
 */
using System.Linq;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Converter.Sch.Utility;
using Renrano.Utility.Converter;
using Xunit;

namespace Renrano.Converter.Sch.Tests
{
    /// <summary>
    /// The Protel reader that ProtelConverterViewModel (the import command's Protel entry) runs on each chosen file: one
    /// |KEY=VALUE| record a line, a line without RECORD continuing the one before.
    /// </summary>
    public partial class ProtelConverterTests : TempDir
    {
        /// <summary>
        /// The second line has no RECORD, so its angles and colour belong to the arc above.
        /// </summary>
        [Fact]
        public void Arc_record_becomes_an_arc_of_the_sheet()
        {
            var file = new ProtelFileReader_pcf(Write("sheet.sch",
                "|RECORD=12|LOCATION.X=100|LOCATION.Y=200|RADIUS=50\r\n" +
                "|STARTANGLE=0|ENDANGLE=90|COLOR=255\r\n"));
            // Setup only parses. Conversion happens later, in ToObjects inside the helper section.
            file.Setup();

            var sheet = Assert.IsType<SheetData>(file.ParsecData);
            using (ProtelFileHelper.CreateSection_ProtelFileHelperInstance())
            {
                var arc = Assert.IsType<Renrano.Data.Arc>(Assert.Single(sheet.ToObjects()));

                // Coordinates are hundredths of an inch; the continuation line belongs to the same arc.
                Assert.Equal(UnitConverterD.Inch2Du(1.0), arc.CenterX);
                Assert.Equal(UnitConverterD.Inch2Du(2.0), arc.CenterY);
                Assert.Equal(UnitConverterD.Inch2Du(0.5), arc.Radius);
                // ENDANGLE 90 comes from the continuation line, which shows that line was merged
                // into the arc.
                Assert.Equal(UnitConverterD.Degree2Du(90), arc.EndAngle);
            }
        }

        /// <summary>
        /// The bus record sits between the font and the label. The label is still the only Label
        /// produced.
        /// </summary>
        [Fact]
        public void Net_label_on_a_bus_becomes_a_label_in_the_sheet_font_placed_by_its_justification()
        {
            var file = new ProtelFileReader_pcf(Write("sheet.sch",
                "|RECORD=31|FONTIDCOUNT=1|SIZE1=12|FONTNAME1=Arial|SYSTEMFONT=1\r\n" +
                "|RECORD=26|LOCATION.X1=0|LOCATION.Y1=50|LOCATION.X2=200|LOCATION.Y2=50\r\n" +
                "|RECORD=25|LOCATION.X=100|LOCATION.Y=50|TEXT=VCC|JUSTIFICATION=7|ANGLE=1|FONTID=1\r\n"));
            file.Setup();

            using (ProtelFileHelper.CreateSection_ProtelFileHelperInstance())
            {
                var label = Assert.Single(file.ParsecData.ToObjects().OfType<Renrano.Data.Label>());

                Assert.Equal("VCC", label.Content);
                // 100 and 50 hundredths of an inch are 1.0 and 0.5 inches.
                Assert.Equal(UnitConverterD.Inch2Du(1.0), label.PointX);
                Assert.Equal(UnitConverterD.Inch2Du(0.5), label.PointY);
                // Justification 7 is the top row, centred; the angle counts quarter turns.
                Assert.Equal(Renrano.Type.Align.MiddleTop, label.SharedAlign);
                Assert.Equal(UnitConverterD.Degree2Du(90), label.SharedAngle);
                // FONTID=1 picks FONTNAME1 from the font record.
                Assert.Equal("Arial", label.FontName);
            }
        }

        [Fact]
        public void An_unreadable_value_is_reported_and_left_at_its_default()
        {
            // CommandCheck is a shared singleton, so its flags are reset before the test, and
            // again at the end, so no other test sees this error.
            CommandCheck.Instance.ReSetFlgs();
            var file = new ProtelFileReader_pcf(Write("sheet.sch", "|RECORD=12|LOCATION.X=100|LOCATION.Y=200|RADIUS=50|ENDANGLE=half\r\n"));
            file.Setup();

            using (ProtelFileHelper.CreateSection_ProtelFileHelperInstance())
            {
                var arc = Assert.IsType<Renrano.Data.Arc>(Assert.Single(file.ParsecData.ToObjects()));
                // ENDANGLE=half cannot be parsed, so EndAngle keeps its default of 0 and the arc
                // is still made.
                Assert.Equal(0, arc.EndAngle);
            }
            Assert.True(CommandCheck.Instance.GetErrorFlg());
            // The error message holds the whole KEY=VALUE pair that failed.
            Assert.Contains("ENDANGLE=half", CommandCheck.Instance.GetErrorMessage());
            CommandCheck.Instance.ReSetFlgs();
        }

        /// <summary>
        /// A first line carrying HEADER instead of RECORD is accepted and skipped, unlike the line
        /// before any record in the test further down.
        /// </summary>
        [Fact]
        public void A_file_opening_with_its_header_line_is_read()
        {
            var file = new ProtelFileReader_pcf(Write("sheet.sch",
                "|HEADER=Protel for Windows - Schematic Capture Ascii File Version 5.0|WEIGHT=1\r\n" +
                "|RECORD=12|LOCATION.X=100|LOCATION.Y=200|RADIUS=50\r\n"));
            file.Setup();

            using (ProtelFileHelper.CreateSection_ProtelFileHelperInstance())
            {
                var arc = Assert.IsType<Renrano.Data.Arc>(Assert.Single(file.ParsecData.ToObjects()));
                Assert.Equal(UnitConverterD.Inch2Du(1.0), arc.CenterX);
            }
        }

        [Fact]
        public void Junction_record_is_kept_as_a_junction_of_the_sheet()
        {
            var file = new ProtelFileReader_pcf(Write("sheet.sch", "|RECORD=29|LOCATION.X=100|LOCATION.Y=50\r\n"));
            file.Setup();

            var sheet = Assert.IsType<SheetData>(file.ParsecData);
            var junction = Assert.Single(sheet.JunctionList);
            // JunctionList keeps the parsed value before conversion, so X reads 100 in file units,
            // not drawing units.
            Assert.Equal(100, junction.Point.GetPointX());
        }

        [Fact]
        public void Fraction_of_a_location_is_added_to_a_zero_whole_part()
        {
            var file = new ProtelFileReader_pcf(Write("sheet.sch",
                "|RECORD=12|LOCATION.X=0|LOCATION.X_FRAC=50000|LOCATION.Y=200|RADIUS=50\r\n"));
            file.Setup();

            using (ProtelFileHelper.CreateSection_ProtelFileHelperInstance())
            {
                // X_FRAC counts hundred-thousandths of a unit: 0 + 50000/100000 = 0.5 hundredths,
                // which is 0.005 inch.
                var arc = Assert.IsType<Renrano.Data.Arc>(Assert.Single(file.ParsecData.ToObjects()));
                // 0 and 50000/100000 hundredths of an inch.
                Assert.Equal(UnitConverterD.Inch2Du(0.005), arc.CenterX);
            }
        }

        [Fact]
        public void A_line_before_any_record_is_an_invalid_format()
        {
            // The first line has neither RECORD nor HEADER, so there is no record for it to
            // continue.
            var file = new ProtelFileReader_pcf(Write("sheet.sch", "LOCATION.X=100\r\n|RECORD=12|RADIUS=50\r\n"));

            Assert.Throws<System.FormatException>(() => file.Setup());
        }

        [Fact]
        public void A_file_of_another_version_is_told_apart()
        {
            // Text of the older binary layout carries NUL bytes outside brackets.
            var file = new ProtelFileReader_pcf(Write("other.sch", "|RECORD=1|LIBREFERENCE=A\0B\r\n"));

            // NUL bytes outside brackets make Setup throw OtherVersionParserException instead of a
            // FormatException.
            Assert.Throws<OtherVersionParserException>(() => file.Setup());
        }
    }
}
