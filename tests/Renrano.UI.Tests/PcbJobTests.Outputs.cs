using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's output files through its command manager: the NC drill file (Excellon and Gerber X2) of three vias
    /// and the part coordinate list as CSV.
    /// </summary>
    public partial class PcbJobTests
    {
        // Three vias through the board, drilled 0.3, 0.5 and 0.5 mm (two tools), each made in one edit: the via, its
        // two pads and its drill; then the drill file's format.
        private void AddThreeVias(GerberType format)
        {
            var commands = _board.CommandManager.Commands;
            foreach (var (x, drill) in new[] { (40 * mm, 3 * mm / 10), (42 * mm, mm / 2), (44 * mm, mm / 2) })
                using (_board.CreateSection_SheetMultiEntryCommand())
                {
                    commands.AddViaStack.Exucecute("N1", x, 20 * mm, 0, false, false, "", true, 1, 255, true);
                    var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single(v => v.SharedPointX == x);
                    commands.SetCirclePadToPadStack.Exucecute(via.ID, 1, "Electric", mm, 0, 0);
                    commands.SetCirclePadToPadStack.Exucecute(via.ID, 255, "Electric", mm, 0, 0);
                    commands.SetCircleDrillToPadStack.Exucecute(via.ID, drill, 0, 0, true);
                }
            _board.Environment.NCDrillSetting.GerberType = format.ToString();
        }

        [Fact]
        public void TheExcellonDrillFileHoldsTwoToolsWithTheirDiametersAndThreeHits()
        {
            Directory.CreateDirectory(_dir);
            AddThreeVias(GerberType.Excellon);

            Assert.True(_board.CommandManager.Commands.ExportNCDrill.Exucecute(Path.Combine(_dir, "Board.drl"), true, false).IsOprated);

            // The through span's file: after the tool table (up to M72), each tool's selection, then a line per hit (its
            // coordinates' format is a hidden-table mark here).
            var lines = File.ReadAllLines(Path.Combine(_dir, "Board_.drl"));
            // The tool table (after G90, up to the header's end): each tool's diameter in the file's unit (mm), with
            // the setting's decimals.
            var tools = lines.SkipWhile(l => l != "G90").Skip(1).TakeWhile(l => l != "%").ToList();
            var decimals = "F" + _board.Environment.NCDrillSetting.DigitOfFloat;
            Assert.Equal(new[] { "T1C" + 0.3.ToString(decimals), "T2C" + 0.5.ToString(decimals) }, tools);
            var body = lines.SkipWhile(l => l != "M72").Skip(1).TakeWhile(l => l != "M30").ToList();
            Assert.Equal(new[] { "T01", "T02" }, body.Where(l => l.StartsWith("T")));
            Assert.Equal(3, body.Count(l => !l.StartsWith("T")));
        }

        [Fact]
        public void TheX2DrillFileDefinesAnApertureForEachToolItUses()
        {
            Directory.CreateDirectory(_dir);
            AddThreeVias(GerberType.X);

            Assert.True(_board.CommandManager.Commands.ExportNCDrill.Exucecute(Path.Combine(_dir, "Board.gtd"), true, false).IsOprated);

            // The tools' selections (D11, D12: tool number plus 10), each defined as a round aperture.
            var lines = File.ReadAllLines(Path.Combine(_dir, "Board.gtd"));
            var used = lines.Where(l => l.StartsWith("D") && l.EndsWith("*")).Select(l => l.TrimEnd('*')).ToList();
            Assert.Equal(2, used.Count);
            Assert.All(used, d => Assert.Single(lines, l => l.StartsWith("%AD" + d + "C,")));
        }

        [Fact]
        public void TheCsvPartListHasOneCommaSeparatedRowPerPart()
        {
            Directory.CreateDirectory(_dir);
            var commands = _board.CommandManager.Commands;
            var footprints = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().OrderBy(f => f.PointX).ToList();
            commands.SetReference.Exucecute(footprints[0].ID, "R1");
            commands.SetReference.Exucecute(footprints[1].ID, "R2");
            // The default columns a new board's setting takes (reference, placement, file name), then the CSV format.
            _board.Environment.PartCoordinateSetting.SetDefaultSetting();
            _board.Environment.PartCoordinateSetting.Format = FileType.CSV.ToString();
            var path = Path.Combine(_dir, "Board.csv");

            Assert.True(commands.ExportPartCoordinate.Exucecute(path, false).IsOprated);

            // A title row, then one row per part, each with a field per column.
            var lines = File.ReadAllLines(path);
            var columns = _board.Environment.PartCoordinateSetting.AttributeHeader.Count;
            Assert.All(lines, l => Assert.Equal(columns - 1, l.Count(c => c == ',')));
            Assert.Equal(new[] { "R1", "R2" }, lines.Skip(1).Select(l => l.Split(',')[0]));
        }
    }
}
