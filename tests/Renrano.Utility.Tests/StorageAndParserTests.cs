/*
 * Tests reading typed values from SQLite rows through the At extension, and building
 * SexpsParserNode trees from the built-in PDBA format and from PollEx text. Each reader test gets
 * a fresh in-memory database that lives only for that call.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Renrano.Utility.Extension.SQLite;
using Renrano.Utility.IO;
using Xunit;

namespace Renrano.Utility.Tests
{
    public class StorageAndParserTests
    {
        /// <summary>
        /// Runs the create script, then the select, and returns the first row's first column
        /// converted to T; the test fails if the select yields no row.
        /// </summary>
        static T ReadFirst<T>(string create, string select)
        {
            using (var connection = new SQLiteConnection("Data Source=:memory:"))
            {
                connection.Open();
                connection.ExecuteNonQuery(create);
                using (var command = new SQLiteCommand(select, connection))
                using (var reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    return reader.At<T>(0);
                }
            }
        }

        [Fact]
        public void Reader_gives_a_blob_column_as_its_bytes()
        {
            var bytes = ReadFirst<byte[]>("create table t(b blob); insert into t values(x'0102030405')", "select b from t");
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, bytes);
        }

        [Fact]
        public void Reader_gives_a_julian_day_column_as_a_date()
        {
            var date = ReadFirst<DateTime>("create table t(d real); insert into t values(2460000.5)", "select d from t");
            // The expected value comes from SQLiteConvert itself, so this checks that At applies
            // the same local-kind Julian day conversion.
            Assert.Equal(SQLiteConvert.ToDateTime(2460000.5, DateTimeKind.Local), date);
        }

        [Fact]
        public void Built_in_PDBA_format_holds_every_item_under_its_top_node()
        {
            var format = new SexpsParserNode("format", null);
            format.LoadPDBAFormat();
            var items = format.getChildNodes("Format").Single().getChildNodes("item");
            Assert.Equal(17, items.Count);
            Assert.Equal("PARTPIN_ID", items[0].getAttributeValue("item1"));
        }

        [Fact]
        public void A_blank_line_in_a_PollEx_file_is_skipped()
        {
            var root = new SexpsParserNode("", null);
            // The middle line holds only a space and a tab, so it must add no node.
            root.ReadPollExFileAndCreateNode(new StringReader("(unit mm)\n \t \n(version 2)\n"));
            Assert.Equal(new[] { "unit", "version" }, root.children.Select(c => c.nodeName));
        }
    }
}
