using System;
using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Xunit;

namespace Renrano.Converter.Aurora.Tests
{
    /// <summary>
    /// The stack-up report as the PCB design export runs it (062 ExportJaltarixDesign.ExportFile:
    /// new AuroraExporter(pcb).Export(folder), then ExportPaths). The report's format strings come from the
    /// stand-in of the part's encoded string table (ExportStrings, "#id" marks without placeholders), so the
    /// file is named "#8486" in the current folder and each line carries its mark; the tests check the lines
    /// the writer builds from the board: a header, one line per conductive layer, a footer.
    /// </summary>
    public class StackupReportTests
    {
        const string Header = "#8469", LayerLine = "#8451", Footer = "#8568";

        static BoardCore Board(params AbstractPhysicalLayer[] layers)
        {
            var board = new BoardCore("board1");
            var stack = board.Environment.LayerSetting;
            stack.PhysicalLayers.Clear();
            stack.ConductiveMaterials.Clear();
            foreach (var layer in layers)
                stack.PhysicalLayers.Add(layer);
            return board;
        }

        static ConductivePhysicalLayer Copper(string name, string material) =>
            new ConductivePhysicalLayer { SharedName = name, SharedMaterialName = material, SharedThickness = 35_000_000L };

        static string[] ExportInto(BoardCore board, string dir)
        {
            var old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                var exporter = new AuroraExporter(board);
                exporter.Export(dir);
                var path = Assert.Single(exporter.ExportPaths);
                return File.ReadAllLines(Path.IsPathRooted(path) ? path : Path.Combine(dir, path));
            }
            finally { Environment.CurrentDirectory = old; }
        }

        [Fact]
        public void The_export_writes_one_report_line_per_conductive_layer_and_overwrites_an_earlier_report()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "066t-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                var board = Board(Copper("Top", "Copper"), new InsulatingPhysicalLayer { MaterialName = "FR4", SharedThickness = 200_000_000L }, Copper("Bottom", "Copper"));
                board.Environment.LayerSetting.ConductiveMaterials.Add(new ConductiveMaterial { Name = "Copper", Conductivity = 5.8e7 });

                Assert.Equal(new[] { Header, LayerLine, LayerLine, Footer }, ExportInto(board, dir));
                // A second export of the same board replaces the file instead of appending to it.
                Assert.Equal(4, ExportInto(board, dir).Length);
            }
            finally { try { Directory.Delete(dir, true); } catch { } }
        }

        [Fact]
        public void A_layer_of_an_unlisted_material_and_a_material_listed_twice_still_get_their_lines()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "066t-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                var board = Board(Copper("Top", "Copper"), Copper("Bottom", "Gold"));
                var materials = board.Environment.LayerSetting.ConductiveMaterials;
                materials.Add(new ConductiveMaterial { Name = "Copper", Conductivity = 5.8e7 });
                materials.Add(new ConductiveMaterial { Name = "Copper", Conductivity = 5.0e7 });

                var lines = ExportInto(board, dir);
                Assert.Equal(2, lines.Count(l => l == LayerLine));
                Assert.Equal(Footer, lines.Last());
            }
            finally { try { Directory.Delete(dir, true); } catch { } }
        }
    }
}
