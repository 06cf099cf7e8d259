using System;
using System.IO;
using System.Linq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Wires meeting mid-way: R1.2 at (100, 300) of the view wired to R2.1 at (300, 300), and R3.1 at (200, 500) below the
    /// middle.
    /// </summary>
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void AWireFromAPinEndingOnAWiresMiddleSplitsItThereWithAJunctionOnOneNet()
        {
            var sheet = JunctionSheet(out var manager);
            // The wire tool: from R3.1 up to the middle of the wire.
            Click(sheet, (200, 500), (200, 300));
            sheet.CommandManager.Commands.DoubleClick.Exucecute();

            AssertMeetingAtTheMiddle(sheet, manager, 3);
        }

        [Fact]
        public void AJunctionPlacedOnACrossingSplitsBothWiresThereOnOneNet()
        {
            var sheet = JunctionSheet(out var manager);
            // A wire from R3.1 up to (200, 100), crossing the first, and the junction tool clicked on the crossing.
            Click(sheet, (200, 500), (200, 100));
            sheet.CommandManager.Commands.DoubleClick.Exucecute();
            sheet.CommandManager.Commands.Junction.Exucecute();
            Click(sheet, (200, 300));

            AssertMeetingAtTheMiddle(sheet, manager, 4);
        }

        [Fact]
        public void AScriptNoCommandTakesIsRefusedBySheet()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out _);
            // The factory answers a name it does not know with its default command, which is never enabled.
            Assert.Null(Record.Exception(() => sheet.CommandManager.Send("NoSuchCommand(1,2)")));
            Assert.Empty(sheet.DataManager.Objects.Values);
        }

        /// <summary>The sheet with R1, R2 and R3 placed and R1.2 wired to R2.1, the wire tool still on.</summary>
        static IDataCore JunctionSheet(out IProjectManager manager)
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out manager);
            foreach (var (reference, no, x, y) in new[] { ("R1", "2", 100, 300), ("R2", "1", 300, 300), ("R3", "1", 200, 500) })
            {
                var part = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), reference);
                var pin = NetListTests.PointOf(part, no);
                sheet.CommandManager.Commands.MoveObject.Exucecute(part.ID, x * 10000L - pin.SharedPointX, (600 - y) * 10000L - pin.SharedPointY);
            }
            sheet.CommandManager.Commands.SignalWire.Exucecute();
            Click(sheet, (100, 300), (300, 300));
            sheet.CommandManager.Commands.DoubleClick.Exucecute();
            return sheet;
        }

        /// <summary>
        /// The wires end at the middle (200, 300) as many times as wires meet there, carry one net, the junctions stand
        /// there on that net, and the net list lists that net with R1.2, R2.1 and R3.1.
        /// </summary>
        static void AssertMeetingAtTheMiddle(IDataCore sheet, IProjectManager manager, int ends)
        {
            var wires = sheet.DataManager.Objects.GetObjects<SignalWire>().ToList();
            Assert.Equal(ends, wires.Count(w => (w.StartX, w.StartY) == (2000000, 3000000) || (w.EndX, w.EndY) == (2000000, 3000000)));
            var net = Assert.Single(wires.Select(w => w.SharedNetName).Distinct());
            Assert.NotEmpty(sheet.DataManager.Objects.GetObjects<Junction>());
            Assert.All(sheet.DataManager.Objects.GetObjects<Junction>(), j => Assert.Equal((2000000L, 3000000L, net), (j.PointX, j.PointY, j.SharedNetName)));
            var dir = Path.Combine(Path.GetTempPath(), "renrano-junction-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var setting = new ExportSchematicsNetListSetting();
                setting.CreateDefaultSetting();
                var result = new Expoter().Export(ExportFileType.SchNetList, new ExportOptionGetter2().Get(ExportFileType.SchNetList, manager, dir, setting), manager);
                var lines = File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath);
                var listed = Assert.Single(lines.SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END")).Split(';');
                Assert.Equal(net, listed[0]);
                Assert.Equal(new[] { "R1.2", "R2.1", "R3.1" }, listed[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(p => p));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
