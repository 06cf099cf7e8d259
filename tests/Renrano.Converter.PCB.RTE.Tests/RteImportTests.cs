using System;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Converter.PCB.RTE;
using Renrano.Utility.Converter;
using Renrano.Utility.IO;
using Path = System.IO.Path;
using Xunit;

namespace Renrano.Converter.PCB.RTE.Tests
{
    /// <summary>
    /// The RTE import as the PCB command runs it (062 ImportRteCommand: new RteConvert().ToNetObjects(window, file),
    /// then Errors, Warnings and the per-net objects; a FormatException is shown as the format error).
    /// The node names that PcbParseCombinator/PcbElements compare with come from the stand-in of the part's
    /// encoded string table ("#id" marks), so no file's root names a document node: the reading of the file
    /// into its bracket tree runs for real, and the import ends in its import error.
    /// </summary>
    public class RteImportTests
    {
        // A routed file made for the test: units, one layer, one net with a wire on TOP and a via.
        const string Rte = @"(rte
 (unit 0.0 100000)
 (layers (layer TOP))
 (nets (net GND (wire (line TOP 1000000 0 0 x 2500000 0)) (via Via1 500000 500000)))
)";

        static string Write(string text)
        {
            var file = Path.Combine(Path.GetTempPath(), "068t-" + Guid.NewGuid().ToString("N") + ".rte");
            File.WriteAllText(file, text, Encoding.ASCII);
            return file;
        }

        static void WithFile(string text, Action<string> act)
        {
            var file = Write(text);
            try { act(file); } finally { File.Delete(file); }
        }

        [Theory]
        [InlineData(Rte)]
        [InlineData("(pcb (board 1) (nets))")] // no "rte" bracket anywhere
        public void A_file_that_gives_no_document_ends_in_the_import_error_with_no_nets(string text)
        {
            WithFile(text, file =>
            {
                var rte = new RteConvert();
                // The window is not reached before the document check.
                var nets = rte.ToNetObjects(null, file);

                Assert.Empty(nets);
                Assert.Equal(new[] { System.Renrano_.Message(System.LM.Message.Mes_ImportError) }, rte.Errors);
                Assert.Empty(rte.Warnings);
            });
        }

        [Theory]
        [InlineData("net GND")]                    // not a bracket
        [InlineData("(rte (unit 0.0 100000)")]     // bracket never closed
        public void A_malformed_file_throws_the_format_error_the_command_reports(string text)
        {
            WithFile(text, file => Assert.Throws<FormatException>(() => new RteConvert().ToNetObjects(null, file)));
        }

        [Fact]
        public void The_rte_bracket_is_read_into_a_tree_whose_wire_gives_its_layer_width_and_coordinates()
        {
            WithFile(Rte, file =>
            {
                ConfigNode root;
                using (var sr = new StreamReader(file, BigTextHelper.get_encoding(file)))
                    root = ConfigNode.FromEntity(BigTextHelper.static_bracket.ReadBrackets(new BigTextHelper(BigTextHelper.CADType.RTE), sr).First());

                // A bracket node is named by its head; its arguments follow at index 1 on.
                Assert.Equal("rte", root.GetName());
                Assert.Equal(new[] { "rte", "unit", "layers", "nets" }, root.GetChildren().Select(c => c.GetName()));

                var net = root.GetChildren()[3].GetChildren()[1];
                Assert.Equal("GND", net.GetChildren()[1].GetText());
                var line = new ShortListValue(net.GetChildren()[2].GetChildren()[1]);
                Assert.Equal("line", line.ElementName);
                Assert.Equal("TOP", line.Value);
                Assert.Equal(1000000, line.Seed);
                // The non-numeric argument is dropped, leaving the two x,y pairs.
                Assert.Equal(new[] { 0, 0, 2500000, 0 }, line.Numbers);
            });
        }

        [Fact]
        public void Raw_values_are_scaled_and_converted_by_the_unit_code()
        {
            var name = RteUnit.UnitName; var scale = RteUnit.UnitScale;
            try
            {
                RteUnit.UnitScale = 100000;
                RteUnit.UnitName = "0.0";
                Assert.Equal(UnitConverterD.Mil2Du(2.5), RteUnit.ToDatabaseUnits(250000));
                RteUnit.UnitName = "0.00";
                Assert.Equal(UnitConverterD.Inch2Du(2.5), RteUnit.ToDatabaseUnits(250000));
                RteUnit.UnitName = "MM";
                Assert.Equal(UnitConverterD.Mm2Du(2.5), RteUnit.ToDatabaseUnits(250000));
            }
            finally { RteUnit.UnitName = name; RteUnit.UnitScale = scale; }
        }

        [Fact]
        public void A_micrometre_unit_code_reads_values_as_micrometres()
        {
            var name = RteUnit.UnitName; var scale = RteUnit.UnitScale;
            try
            {
                RteUnit.UnitScale = 100000;
                RteUnit.UnitName = "um";
                // 2.5 um is 0.0025 mm, not 2.5 mm.
                Assert.Equal(UnitConverterD.Mm2Du(0.0025), RteUnit.ToDatabaseUnits(250000));
            }
            finally { RteUnit.UnitName = name; RteUnit.UnitScale = scale; }
        }
    }
}
