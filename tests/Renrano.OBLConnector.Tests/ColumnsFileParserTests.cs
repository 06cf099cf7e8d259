/*
 * Checks ColumnsFileParser on columns text written to a temp folder through the TempDir base.
 * Parse gives the column names in file order, and ParseWithTypes pairs them with column kinds.
 * Text that is not UTF-8 is decoded as EUC-KR, and a missing path or file throws.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.OBLConnector.Parser;
using Renrano.OBLConnector.UI;
using Xunit;

namespace Renrano.OBLConnector.Tests
{
    /// <summary>
    /// The columns file that lays out the transfer CSV and picks the grid's column kinds.
    /// </summary>
    public class ColumnsFileParserTests : TempDir
    {
        /// <summary>
        /// Per the expected lists, type names match regardless of case and also under short forms,
        /// and date maps to Time. An unquoted name before a colon still parses, and the tag line
        /// yields its inner text. A blank line is skipped, an unknown type or no type gives String,
        /// and a line opening with a colon keeps the colon in its name.
        /// </summary>
        private const string Columns =
            "\"PART_NO\": string\n" +
            "\"QTY\": Integer\n" +
            "FLAG : bool\n" +
            "<Columns type=\"x\">NOTE</Columns>\n" +
            "\"DATE\": date\n" +
            "\n" +
            "\"PLAIN\"\n" +
            "\"AMOUNT\": dbl\n" +
            "\"TIME\": hh:mm\n" +
            ":LEADING\n";

        [Fact]
        public void ParseWithTypesReadsNamesAndTypes()
        {
            var columns = new ColumnsFileParser().ParseWithTypes(Write("cols.txt", Columns));

            Assert.Equal(
                new[] { "PART_NO", "QTY", "FLAG", "NOTE", "DATE", "PLAIN", "AMOUNT", "TIME", ":LEADING" },
                columns.Select(c => c.Name));
            Assert.Equal(
                new[] { ColumnType.String, ColumnType.Int, ColumnType.Boolean, ColumnType.String, ColumnType.Time,
                        ColumnType.String, ColumnType.Double, ColumnType.String, ColumnType.String },
                columns.Select(c => c.Type).ToArray());
        }

        [Fact]
        public void ParseGivesTheNamesInFileOrder()
        {
            var names = new ColumnsFileParser().Parse(Write("cols.txt", Columns));

            Assert.Equal(new[] { "PART_NO", "QTY", "FLAG", "NOTE", "DATE", "PLAIN", "AMOUNT", "TIME", ":LEADING" }, names);
        }

        [Fact]
        public void TextThatIsNotUtf8IsReadAsEucKr()
        {
            Encoding eucKr = Encoding.GetEncoding("euc-kr");
            string path = Path.Combine(Dir, "cols.txt");
            // The bytes are EUC-KR rather than UTF-8, so the parser has to fall back to EUC-KR
            // decoding to recover the name.
            File.WriteAllBytes(path, eucKr.GetBytes("\"품번\": int\n"));

            var columns = new ColumnsFileParser().ParseWithTypes(path);

            Assert.Equal("품번", Assert.Single(columns).Name);
            Assert.Equal(ColumnType.Int, columns[0].Type);
        }

        [Fact]
        public void NoPathOrMissingFileThrows()
        {
            var parser = new ColumnsFileParser();

            // An empty path counts as no path and throws ArgumentNullException, just as null does.
            Assert.Throws<ArgumentNullException>(() => parser.Parse(""));
            Assert.Throws<ArgumentNullException>(() => parser.ParseWithTypes(null));
            Assert.Throws<FileNotFoundException>(() => parser.Parse(Path.Combine(Dir, "none.txt")));
            Assert.Throws<FileNotFoundException>(() => parser.ParseWithTypes(Path.Combine(Dir, "none.txt")));
        }
    }
}
