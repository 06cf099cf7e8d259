/*
 * Drives a schematic sheet through its command manager to check two things: undo and redo restore
 * both a wire and the net names of the pins it joins, and a library attribute removed by command
 * comes back on undo. The first test places two resistors, wires one pin of each with mouse
 * clicks, and then reads the pins' net names and the exported netlist after each undo, redo,
 * delete and undo. The two local functions read that state afresh on every call. Each command acts
 * on the sheet's current objects, so every step depends on the one before it.
 */
using System;
using System.IO;
using System.Linq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>Undo and redo of what the wire tool connects, and of the deletion of that wire.</summary>
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void AWireFromPinToPinUndoneRedoneDeletedAndUndoneKeepsItsPinsOnItsNet()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out var manager);
            // R1 with its pin 2 at (100, 300) and R2 with its pin 1 at (300, 300), joined by the wire tool.
            var r1 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1");
            var r2 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R2");
            foreach (var (part, no, x) in new[] { (r1, "2", 1000000L), (r2, "1", 3000000L) })
            {
                var pin = NetListTests.PointOf(part, no);
                // Shifting a part by the target minus its pin's current point puts that pin
                // exactly on the target. For R1, pin 2 lands on x 1000000 and y 3000000, the (100,
                // 300) that the clicks below use.
                sheet.CommandManager.Commands.MoveObject.Exucecute(part.ID, x - pin.SharedPointX, 3000000 - pin.SharedPointY);
            }
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            Click(sheet, (100, 300), (300, 300));
            commands.DoubleClick.Exucecute();
            var net = sheet.DataManager.Objects.GetObjects<SignalWire>().Single().SharedNetName;
            // Each symbol is looked up by ID on every call, so each assertion reads the sheet's
            // current objects after an undo or redo.
            string[] PinNets() => new[] { (r1, "2"), (r2, "1") }.Select(p => ((Pin)NetListTests.PointOf((Symbol)sheet.DataManager.Objects[p.Item1.ID], p.Item2).Parent).SharedNetName).ToArray();
            string[] Listed()
            {
                // Each call exports into its own uniquely named folder, which keeps its output
                // apart from other calls. The finally block removes the folder even when the
                // export or the read throws.
                var dir = Path.Combine(Path.GetTempPath(), "renrano-undo-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                try
                {
                    var setting = new ExportSchematicsNetListSetting();
                    setting.CreateDefaultSetting();
                    var result = new Expoter().Export(ExportFileType.SchNetList, new ExportOptionGetter2().Get(ExportFileType.SchNetList, manager, dir, setting), manager);
                    // Only the lines strictly between the $NETS and $END markers are kept, so an
                    // empty result means the netlist lists no nets.
                    return File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath).SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END").ToArray();
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }

            commands.Undo.Exucecute();
            Assert.Empty(sheet.DataManager.Objects.GetObjects<SignalWire>());
            // Undoing the wire must also clear the nets the wire gave the pins, leaving empty
            // names.
            Assert.Equal(new[] { "", "" }, PinNets());
            Assert.Empty(Listed());

            commands.Redo.Exucecute();
            Assert.Equal(new[] { net, net }, PinNets());
            // The redone wire deleted (the pins leave its net) and the deletion undone.
            commands.Select.Exucecute();
            // The move handle puts the wire into the selection that the delete command removes.
            sheet.TempDataManager.AddHandle(sheet.DataManager.Objects.GetObjects<SignalWire>().Single(), ItemHandleType.Move, false);
            commands.DeleteSelectedObjects.Exucecute();
            Assert.Empty(sheet.DataManager.Objects.GetObjects<SignalWire>());
            commands.Undo.Exucecute();

            Assert.Equal(net, sheet.DataManager.Objects.GetObjects<SignalWire>().Single().SharedNetName);
            Assert.Equal(new[] { net, net }, PinNets());
            // Splitting on spaces and rejoining collapses any padding, so the expected line does
            // not depend on column alignment.
            Assert.Equal(new[] { net + "; R1.2 R2.1" }, Listed().Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
        }

        [Fact]
        public void ANamedLibraryAttributeRemovedAndUndoneIsBackInTheLibrary()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_LINE, out var manager);
            var library = NetListTests.AddLibrary(manager);
            library.Attributes.Add(new LibraryHasAttribute("Tolerance", "5%", true, ""));
            var commands = sheet.CommandManager.Commands;

            // The three-argument form: the library, the attribute's name, the symbol qid (none).
            commands.RemoveLibraryHasAttribute.Exucecute(library.InstanceID, "Tolerance", "");
            Assert.DoesNotContain(library.Attributes, a => a.Name == "Tolerance");
            commands.Undo.Exucecute();

            // Assert.Single with a predicate also fails on a duplicated Tolerance, so undo must
            // restore exactly one attribute, with its value.
            Assert.Equal("5%", Assert.Single(library.Attributes, a => a.Name == "Tolerance").Value);
        }
    }
}
