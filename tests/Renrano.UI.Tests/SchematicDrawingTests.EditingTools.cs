using System.Linq;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Editing a sheet as a new user does: a selected part turned, mirrored, copied and pasted with the sheet's menu
    /// commands, undo and redo after the wire tool, and the bus and arrow tools ended by a double click.
    /// </summary>
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void ASelectedPartMirroredAndRotatedTurnsItsPinsAboutItsOrigin()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_LINE, out var manager);
            var r1 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1");
            var pin1 = NetListTests.PointOf(r1, "1");
            var (x, y) = (pin1.SharedPointX, pin1.SharedPointY);
            // A click on the part selects it (no Ctrl held: the key state is the screen's).
            sheet.TempDataManager.AddHandle(r1, ItemHandleType.Move, false);

            // Pin 2 lies 10,000 right of pin 1: mirrored it lies left, turned a quarter left it lies below.
            sheet.CommandManager.Commands.MirrorSelectedObjects.Exucecute();
            sheet.CommandManager.Commands.RotateSelectedObjects.Exucecute();

            var pin2 = NetListTests.PointOf((Symbol)sheet.DataManager.Objects[r1.ID], "2");
            Assert.Equal((x, y - 10000), (pin2.SharedPointX, pin2.SharedPointY));
        }

        [Fact]
        public void UndoTakesADrawnWireBackAndRedoPutsItBack()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out _);
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            Click(sheet, (100, 300), (300, 300));
            commands.DoubleClick.Exucecute();

            commands.Undo.Exucecute();
            Assert.Empty(sheet.DataManager.Objects.GetObjects<SignalWire>());

            commands.Redo.Exucecute();
            var wire = Assert.Single(sheet.DataManager.Objects.GetObjects<SignalWire>());
            Assert.Equal((1000000L, 3000000L, 3000000L, 3000000L), (wire.StartX, wire.StartY, wire.EndX, wire.EndY));
        }

        [Fact]
        public void ACopiedPartPastedLandsWhereClicked()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_LINE, out var manager);
            // The paste's start snaps to the snap step, here 10 pixels.
            sheet.SchematicEnvironment.SnapStep = 100000;
            var r1 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1");
            var commands = sheet.CommandManager.Commands;
            sheet.TempDataManager.AddHandle(r1, ItemHandleType.Move, false);

            // Copy and paste (the menu commands), then a click at (400, 200) places the copy.
            commands.Copy.Exucecute();
            commands.Paste.Exucecute();
            Click(sheet, (400, 200));

            var copy = Assert.Single(sheet.DataManager.Objects.GetObjects<Symbol>(), s => s.ID != r1.ID);
            Assert.Equal((4000000L, 4000000L), (copy.SharedPointX, copy.SharedPointY));
        }

        [Fact]
        public void TwoBusesEachEndedWithADoubleClickAreSavedWithoutZeroLengthPieces()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_BUS, out _);
            var commands = sheet.CommandManager.Commands;
            commands.Bus.Exucecute();

            // Each bus: clicks at its ends, the last one a double click (press, release, press, double click, release).
            foreach (var y in new[] { 300, 400 })
            {
                foreach (var x in new[] { 100, 300 })
                {
                    commands.MouseMove.Exucecute(x, y);
                    commands.LeftMouseDown.Exucecute(x, y);
                    commands.LeftMouseUp.Exucecute(x, y);
                }
                commands.LeftMouseDown.Exucecute(300, y);
                commands.DoubleClick.Exucecute();
                commands.LeftMouseUp.Exucecute(300, y);
            }

            Assert.Equal(new[] { (1000000L, 3000000L, 3000000L, 3000000L), (1000000L, 2000000L, 3000000L, 2000000L) },
                sheet.DataManager.Objects.GetObjects<Bus>().OrderBy(b => b.ID).Select(b => (b.StartX, b.StartY, b.EndX, b.EndY)));
        }

        [Fact]
        public void DeletingABusKeepsABusThatMeetsASlantedBusAtItsEnd()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_BUS, out _);
            var commands = sheet.CommandManager.Commands;
            // A slanted bus from (1, 1) to (3, 3) millions, a bus from its lower end straight up to (1, 2) millions, and a
            // bus away from both.
            commands.AddBusWithID.Exucecute(201, LineType.Solid, 0xFF000000u, 2000, 1000000, 1000000, 3000000, 3000000);
            commands.AddBusWithID.Exucecute(202, LineType.Solid, 0xFF000000u, 2000, 1000000, 1000000, 1000000, 2000000);
            commands.AddBusWithID.Exucecute(203, LineType.Solid, 0xFF000000u, 2000, 5000000, 1000000, 5000000, 2000000);

            ((ISchematicCommandsExpansion)commands).DeleteObjects.Exucecute(true, 203);

            Assert.Equal(new[] { 201, 202 }, sheet.DataManager.Objects.BusIDs.OrderBy(id => id).ToArray());
        }

        [Fact]
        public void AnIdChangedToOneAnotherWireHoldsLeavesBothWiresOnTheSheet()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out _);
            var commands = sheet.CommandManager.Commands;
            commands.AddSignalWireWithID.Exucecute(101, LineType.Solid, 0xFF0000u, 2000, 0, 0, 10000, 0, "N1");
            commands.AddSignalWireWithID.Exucecute(102, LineType.Solid, 0xFF0000u, 2000, 0, 20000, 10000, 20000, "N2");

            commands.SetID.Exucecute(101, 102);

            Assert.Equal(new[] { 101, 102 }, sheet.DataManager.Objects.Keys.OrderBy(id => id).ToArray());
        }

        [Fact]
        public void APartGivenAsItsOwnGroupInTheGroupToGroupCommandStaysOnTheSheet()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_LINE, out var manager);
            var r1 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1");

            // The same id for the group and the object to move into it.
            sheet.CommandManager.Commands.AddGroupToGroup.Exucecute(r1.ID, r1.ID);

            Assert.Same(r1, sheet.DataManager.Objects.GetObjects<Symbol>().Single());
        }

        [Fact]
        public void AnArrowDrawnWithTheToolIsStoredFromItsFirstClickToItsSecond()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_ARROW, out _);
            sheet.CommandManager.Commands.Arrow.Exucecute();
            Click(sheet, (100, 300), (300, 300));
            sheet.CommandManager.Commands.DoubleClick.Exucecute();

            // The sheet lists its arrows by their IDs (its GetObjects<T> has no arrow kind; nothing reads arrows that way).
            var arrow = (Arrow)sheet.DataManager.Objects[Assert.Single(sheet.DataManager.Objects.ArrowIDs)];
            Assert.Equal((1000000L, 3000000L, 3000000L, 3000000L), (arrow.StartX, arrow.StartY, arrow.EndX, arrow.EndY));
        }
    }
}
