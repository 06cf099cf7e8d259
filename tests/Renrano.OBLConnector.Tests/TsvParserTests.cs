/*
 * Round-trips interface files through TsvParser. Parse returns the header row and the data rows of
 * a tab-separated file, Save writes a VariableInterfaceData, and ParseToInterfaceData reads a file
 * back into that shape. The tests check quoting, blank lines, null fields, line breaks inside
 * values, and a missing or empty file.
 */
using System.Collections.Generic;
using System.IO;
using Renrano.OBLConnector.Parser;
using Xunit;

namespace Renrano.OBLConnector.Tests
{
    /// <summary>
    /// The interface file of a variant: read with TsvParser, and written back by Save.
    /// </summary>
    public class TsvParserTests : TempDir
    {
        [Fact]
        public void ParseReadsHeaderAndRowsHonouringQuotes()
        {
            string path = Write("if.tsv", "名前\t値\n\"a\tb\"\t\"x\"\"y\"\n\n   \nc\"d\"e\t\n");

            var (headers, rows) = new TsvParser().Parse(path);

            Assert.Equal(new[] { "名前", "値" }, headers);
            // The quoted tab stays in its field, a doubled quote is one quote, blank lines are no
            // rows, and a trailing tab gives an empty last field.
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "a\tb", "x\"y" }, rows[0]);
            // Quotes inside an unquoted field are dropped, so c"d"e reads as cde.
            Assert.Equal(new[] { "cde", "" }, rows[1]);
        }

        [Fact]
        public void SavedDataParsesBackUnchanged()
        {
            var data = new VariableInterfaceData
            {
                VariableName = "V1",
                Headers = new List<string> { "A", "B\tC", "D" },
                Rows = new List<List<string>>
                {
                    new List<string> { "1", "say \"hi\"", "" },
                    new List<string> { "tab\there", null, "x" },
                },
            };
            string path = Path.Combine(Dir, "out.tsv");
            var parser = new TsvParser();

            parser.Save(data, path);
            // The tab in header B\tC and the quotes in say "hi" must survive the round trip, and
            // SourceFileName is expected to hold only out.tsv, without its folder.
            var read = parser.ParseToInterfaceData(path, "V1");

            Assert.Equal("out.tsv", read.SourceFileName);
            Assert.Equal(data.Headers, read.Headers);
            Assert.Equal(data.Rows[0], read.Rows[0]);
            // A null field is written as an empty one.
            Assert.Equal(new[] { "tab\there", "", "x" }, read.Rows[1]);
        }

        [Fact]
        public void SavedValueWithALineBreakParsesBackAsOneField()
        {
            var data = new VariableInterfaceData
            {
                Headers = new List<string> { "A", "B" },
                Rows = new List<List<string>> { new List<string> { "first\nsecond", "x" } },
            };
            string path = Path.Combine(Dir, "multi.tsv");
            var parser = new TsvParser();

            parser.Save(data, path);
            // The break inside first\nsecond must not end the row, so a single row of two fields
            // comes back.
            var (_, rows) = parser.Parse(path);

            Assert.Single(rows);
            Assert.Equal(new[] { "first\nsecond", "x" }, rows[0]);
        }

        [Fact]
        public void MissingOrEmptyFileGivesNoData()
        {
            var parser = new TsvParser();

            // A missing file gives an object without data rather than an exception, and an empty
            // file gives no header at all.
            var missing = parser.ParseToInterfaceData(Path.Combine(Dir, "none.tsv"), "V1");
            var (headers, rows) = parser.Parse(Write("empty.tsv", ""));

            Assert.False(missing.HasData);
            Assert.Empty(missing.Rows);
            Assert.Empty(headers);
            Assert.Empty(rows);
        }
    }
}
