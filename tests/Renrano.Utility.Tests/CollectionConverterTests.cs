/*
 * Tests a set of utility helpers, one by one: a spatial list that can clip its enumeration to a
 * rectangle, key-value pairs, and typed parsing of command arguments. Further tests cover reading
 * JSON tokens and writing log JSON, key-value text lines, and a list that runs its dispose action
 * once. The rest cover an observable collection that relays item changes, an XML-serialisable
 * dictionary and command argument escaping. Each test stands alone and shares no state with the
 * others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Log.Formats;
using Xunit;

namespace Renrano.Utility.Tests
{
    public class CollectionConverterTests
    {
        /// <summary>
        /// A 10 by 10 box whose area starts at the given point; its centre is 5 in from that corner
        /// on each axis.
        /// </summary>
        sealed class Box : IGetArea
        {
            public readonly RectangleLClass Area;
            public Box(long x, long y) { Area = new RectangleLClass(x, y, 10, 10); }
            public RectangleLClass GetArea() => Area;
            public PointL CenterPoint() => new PointL(Area.X + 5, Area.Y + 5);
        }

        [Fact]
        public void BreadcrumbList_keeps_every_item_and_clips_to_the_touching_ones()
        {
            var boxes = new List<Box>();
            for (int i = 0; i < 20; i++)
                for (int j = 0; j < 20; j++)
                    boxes.Add(new Box(i * 100, j * 100));
            var list = new BreadcrumbList<Box>(boxes);
            list.Optimize();
            Assert.Equal(400, ((ICollection<Box>)list).Count);
            // Distinct confirms that Optimize neither drops nor duplicates a box.
            Assert.Equal(400, list.Distinct().Count());
            // While clipping, enumeration gives only the boxes meeting (150,150)-(350,250).
            // (Clipping applies to enumeration alone; CopyTo, which LINQ buffers with, sees all.)
            var hit = new List<(long, long)>();
            using (list.CreateSection_Clipping(150, 150, 350, 250))
            {
                foreach (var b in list) hit.Add((b.Area.X, b.Area.Y));
            }
            hit.Sort();
            // A box spans 10 from its corner. On x, only 200 and 300 meet 150 to 350, since 100
            // ends at 110 and 400 starts beyond 350. On y, only 200 meets 150 to 250.
            Assert.Equal(new[] { (200L, 200L), (300L, 200L) }, hit);
            // Once the section is disposed, the whole list counts again.
            Assert.Equal(400, list.Count());
        }

        [Fact]
        public void Pairs_nest_sort_and_project()
        {
            var pairs = new List<Pair<string, int>> { Pair.New("b", 2), Pair.New("a", 1) };
            // The comparer orders by the first item, so a comes before b.
            pairs.Sort(Pair<string, int>.ComparerAsType1());
            Assert.Equal(new[] { "a", "b" }, pairs.Type1s());
            Assert.Equal(new[] { 1, 2 }, pairs.Type2s());
            // The three-argument New nests its first two values as an inner pair.
            Assert.Equal("((a, 1), x)", Pair.New("a", 1, "x").ToString());
            var (k, v) = pairs[1];
            Assert.Equal(("b", 2), (k, v));
        }

        [Fact]
        public void ParameterConverter_reads_typed_arguments_or_refuses()
        {
            var converter = ParameterConverter.Instance;
            // Each string is parsed, in order, into the type of its out argument.
            Assert.True(converter.ConvertArgs(new[] { "12", "text", "-3" }, out int a, out string b, out long c));
            Assert.Equal((12, "text", -3L), (a, b, c));
            // The call fails when a string does not parse as its type, as x does not parse as an
            // int.
            Assert.False(converter.ConvertArgs(new[] { "x", "text", "1" }, out int _, out string _, out long _));
            // It also fails when there are fewer strings than out arguments.
            Assert.False(converter.ConvertArgs(new[] { "1", "2" }, out int _, out int _, out int _));
            // Convert returns the given default when the text does not parse, and the parsed value
            // otherwise.
            Assert.Equal(5, ParameterConverter.Convert("12x", 5));
            Assert.Equal(12, ParameterConverter.Convert("12", 5));
        }

        [Fact]
        public void Json_tokens_and_log_lines_follow_the_data_member_names()
        {
            var token = new Utf8JsonToken(Encoding.UTF8.GetBytes("{\"a\":{\"b\":2},\"list\":[1,2,3],\"s\":\"x\"}"));
            Assert.Equal(2, token["a"]["b"].ToObject<int>());
            // ObjectTap enumerates the array's three items.
            Assert.Equal(3, token["list"].ObjectTap().Count());
            Assert.Equal("x", token["s"].ToObject<string>());
            // A missing key gives null rather than throwing.
            Assert.Null(token["missing"]);

            var log = new DistributorBomLog { Signature = "sig1" };
            var json = log.ToJson();
            // The Signature property is written under the key sig.
            Assert.Contains("\"sig\":\"sig1\"", json);
            Assert.Contains("\"timestamp\":", json);
            // Distributor is left out while unset and written once it is set.
            Assert.DoesNotContain("distributor", json);
            log.Distributor = "RS";
            Assert.Contains("\"distributor\":\"RS\"", log.ToJson());
        }

        [Fact]
        public void Key_value_lines_read_back_what_was_written()
        {
            // The line is split at the first separator only, and the spaces around it are trimmed,
            // so a value may itself contain the separator.
            Assert.Equal(new KeyValuePair<string, string>("key", "a=b"), "key = a=b".ToKeyValuePair("="));
            // A line without the separator gives null.
            Assert.Null("no separator".ToKeyValuePair("="));
            using (var memory = new System.IO.MemoryStream())
            {
                var writer = new System.IO.StreamWriter(memory);
                writer.WriteKeyValues(new Dictionary<string, string> { { "pid", "12" }, { "user", "u" } }, "\t");
                writer.WriteLine();
                writer.WriteLine("after\tempty");
                writer.Flush();
                memory.Position = 0;
                // Reading stops at the empty line, so the line after it is not taken as a pair.
                var read = new System.IO.StreamReader(memory).ReadKeyValuesToEmptyLine("\t");
                Assert.Equal(new Dictionary<string, string> { { "pid", "12" }, { "user", "u" } }, read);
            }
        }

        [Fact]
        public void A_disposable_list_disposes_once_even_after_its_owner()
        {
            var calls = 0;
            var list = new DisposableList<int>(() => calls++);
            var nested = list.CreateNestedList();
            ((IDisposable)list).Dispose();
            ((IDisposable)nested).Dispose();
            ((IDisposable)list).Dispose();
            // The action runs only once, though the list is disposed twice and its nested list
            // once in between.
            Assert.Equal(1, calls);
        }

        sealed class Item : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public void Touch() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("X"));
        }

        [Fact]
        public void Cleared_items_no_longer_report_their_changes()
        {
            var items = new PropertyChangedObservableCollection<Item>();
            var item = new Item();
            items.Add(item);
            var reports = 0;
            items.ItemPropertyChanged += (value, name) => reports++;
            item.Touch();
            items.Clear();
            item.Touch();
            // Only the touch before Clear is reported; clearing stops the collection relaying the
            // item's changes.
            Assert.Equal(1, reports);
        }

        public class Settings
        {
            public SerializableDictionary<int> Values { get; set; } = new SerializableDictionary<int>();
            public bool UseDialog { get; set; }
        }

        [Fact]
        public void A_saved_dictionary_reads_back_its_keys_and_leaves_the_next_setting()
        {
            var settings = new Settings { UseDialog = true };
            settings.Values["KEY"] = 3;
            var serializer = new XmlSerializer(typeof(Settings));
            var text = new StringWriter();
            serializer.Serialize(text, settings);
            var read = (Settings)serializer.Deserialize(new StringReader(text.ToString()));
            // The key and value round-trip through XML. UseDialog, written after the dictionary,
            // is still read back, so reading the dictionary does not consume the next element.
            Assert.Equal(3, read.Values["KEY"]);
            Assert.True(read.UseDialog);
        }

        [Fact]
        public void A_list_of_strings_is_sent_as_its_items()
        {
            // The list is expanded into its items, which are joined with commas after the first
            // argument.
            Assert.Equal("x,a,b", CommandAnalyzer.Escape("x", new List<string> { "a", "b" }));
        }
    }
}
