using System;
using System.IO;
using System.Linq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// What a tool fixes is connected: a wire drawn onto pins of no net, and a part placed with its pin on a wire's free
    /// end (its pins of no net, or of nets of their own), share the wire's net; the test sets no net on the sheet.
    /// </summary>
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void AWireDrawnFromPinToPinPutsBothPinsOnItsNetAndTheNetListListsThem()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out var manager);
            // R1 with its pin 2 at (100, 300) and R2 with its pin 1 at (300, 300), joined by the wire tool.
            var r1 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1");
            var r2 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R2");
            foreach (var (part, no, x) in new[] { (r1, "2", 1000000L), (r2, "1", 3000000L) })
            {
                var pin = NetListTests.PointOf(part, no);
                sheet.CommandManager.Commands.MoveObject.Exucecute(part.ID, x - pin.SharedPointX, 3000000 - pin.SharedPointY);
            }
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            Click(sheet, (100, 300), (300, 300));
            commands.DoubleClick.Exucecute();

            var net = Assert.Single(sheet.DataManager.Objects.GetObjects<SignalWire>()).SharedNetName;
            Assert.NotEmpty(net);
            Assert.Equal(new[] { net, net }, new[] { (r1, "2"), (r2, "1") }.Select(p => ((Pin)NetListTests.PointOf(p.Item1, p.Item2).Parent).SharedNetName));
            var dir = Path.Combine(Path.GetTempPath(), "renrano-wirenet-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var setting = new ExportSchematicsNetListSetting();
                setting.CreateDefaultSetting();
                var result = new Expoter().Export(ExportFileType.SchNetList, new ExportOptionGetter2().Get(ExportFileType.SchNetList, manager, dir, setting), manager);
                var lines = File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath);
                var listed = Assert.Single(lines.SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END")).Split(';');
                Assert.Equal(net, listed[0]);
                Assert.Equal(new[] { "R1.2", "R2.1" }, listed[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void APartPlacedWithItsPinOnAWiresFreeEndJoinsThatWiresNet()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out var manager);
            var (copy, wire) = PlaceOnWireEnd(sheet, NetListTests.AddLibrary(manager));
            Assert.Equal(wire.SharedNetName, ((Pin)NetListTests.PointOf(copy, "1").Parent).SharedNetName);
        }

        [Fact]
        public void APartWhosePinsCarryNetsPlacedOnAWiresFreeEndSharesOneNetWithTheWire()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out var manager);
            // Each pin of the symbol carries a net of its own, as the symbol editor's pin tool gives it.
            var library = NetListTests.AddLibrary(manager);
            foreach (var pin in ((IProjectManagerData)manager).ProjectHasLibraries.Last().Symbols.Single().SharedInnerObjects.GetObjects<Pin>())
                pin.SharedNetName = "N" + pin.SharedPointX;
            var (copy, wire) = PlaceOnWireEnd(sheet, library);
            var pin1 = (Pin)NetListTests.PointOf(copy, "1").Parent;
            Assert.NotEmpty(pin1.SharedNetName);
            Assert.Equal(wire.SharedNetName, pin1.SharedNetName);
        }

        /// <summary>
        /// The part of the library placed as R1, a wire drawn from (100, 200) to where pin 1 of a copy of R1 clicked at
        /// (400, 200) comes, then R1 copied and pasted (the part placing) and placed by that click: the copy and the wire.
        /// </summary>
        static (Symbol, SignalWire) PlaceOnWireEnd(IDataCore sheet, Library library)
        {
            sheet.SchematicEnvironment.SnapStep = 100000;
            var r1 = NetListTests.Place(sheet, library, "R1");
            var pin1 = NetListTests.PointOf(r1, "1");
            var end = (400 + (int)((pin1.SharedPointX - r1.SharedPointX) / 10000), 200 - (int)((pin1.SharedPointY - r1.SharedPointY) / 10000));
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            Click(sheet, (100, end.Item2), end);
            commands.DoubleClick.Exucecute();
            commands.Select.Exucecute();
            sheet.TempDataManager.AddHandle(r1, ItemHandleType.Move, false);
            commands.Copy.Exucecute();
            commands.Paste.Exucecute();
            Click(sheet, (400, 200));

            var copy = Assert.Single(sheet.DataManager.Objects.GetObjects<Symbol>(), s => s.ID != r1.ID);
            var wire = Assert.Single(sheet.DataManager.Objects.GetObjects<SignalWire>());
            var at = NetListTests.PointOf(copy, "1");
            Assert.Equal((wire.EndX, wire.EndY), (at.SharedPointX, at.SharedPointY));
            return (copy, wire);
        }
    }
}
