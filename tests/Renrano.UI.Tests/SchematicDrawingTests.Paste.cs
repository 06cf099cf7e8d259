/*
 * Drives the sheet's copy, cut and paste commands on the circuit that WiredAndSelected builds.
 * Each paste is placed with clicks, and the result is read back through the project's net list
 * export in Listed. The paste tool stays on after a click, so each further press places another
 * copy until Cancel. Net names are generated, so the checks capture them from the wires and
 * compare the pin lists in sorted form.
 */
using System;
using System.IO;
using System.Linq;
using Moq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A drawn circuit (R1 and R2 wired pin to pin with the wire tool) selected, copied or cut and pasted with the sheet's
    /// commands, a press placing it; the paste tool stays on until cancelled.
    /// </summary>
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void ACircuitCopiedAndPastedOnItsSheetAndASecondSheetGetsNewPartsOnANetOfItsOwnAndUndoTakesItBack()
        {
            var sheet = WiredAndSelected(out var manager);
            var commands = sheet.CommandManager.Commands;
            // The original net is captured before the paste, so the copy's wire can be found as
            // the one on any other net.
            var original = sheet.DataManager.Objects.GetObjects<SignalWire>().Single().SharedNetName;
            commands.Copy.Exucecute();
            commands.Paste.Exucecute();
            Click(sheet, (200, 500));
            // Cancel ends the paste tool, so the later commands place nothing more.
            commands.Cancel.Exucecute();

            // The copy: new references, its wire ending on its pins on a net of its own, listed beside the original.
            var copy = sheet.DataManager.Objects.GetObjects<SignalWire>().Single(w => w.SharedNetName != original).SharedNetName;
            // The pasted symbols are renumbered R3 and R4 rather than keeping R1 and R2.
            Assert.Equal(new[] { "R1", "R2", "R3", "R4" }, sheet.DataManager.Objects.GetObjects<Symbol>().Select(s => s.Reference).OrderBy(r => r));
            Assert.Equal(new[] { original + "; R1.2 R2.1", copy + "; R3.2 R4.1" }, Listed(manager));
            // A single undo removes the whole paste, and the redo below brings it back on the same
            // net name.
            commands.Undo.Exucecute();
            Assert.Equal(new[] { original + "; R1.2 R2.1" }, Listed(manager));
            commands.Redo.Exucecute();
            Assert.Equal(new[] { original + "; R1.2 R2.1", copy + "; R3.2 R4.1" }, Listed(manager));

            // Pasted on a second sheet of the project.
            manager.AddSheetAs("", "Sheet2", true);
            // The second sheet is the only schematic identifier whose core is not the first sheet.
            var second = (IDataCore)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single(s => s.Core != sheet).Core;
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawWidth).Returns(800);
            document.SetupGet(d => d.DrawHeight).Returns(600);
            // The window's document manager is a Moq mock made by DefaultValue.Mock. Mock.Get
            // retrieves it so a view can be set up for the second sheet's path.
            Mock.Get(((Renrano.Interface.IRenranoService)sheet.ParentWindow).DocumentManager).Setup(m => m.GetDocument(second.DocumentPath)).Returns(document.Object);
            second.DocConfig.Scale = 1e5;
            // Nothing is copied again: the copy made on the first sheet is pasted here.
            second.CommandManager.Commands.Paste.Exucecute();
            Click(second, (200, 500));

            var third = second.DataManager.Objects.GetObjects<SignalWire>().Single().SharedNetName;
            // The second sheet's paste gets a third net, distinct from both nets on the first
            // sheet.
            Assert.Equal(3, new[] { original, copy, third }.Distinct().Count());
            // Reference numbering continues across the project, so the second sheet's parts become
            // R5 and R6.
            Assert.Equal(new[] { original + "; R1.2 R2.1", copy + "; R3.2 R4.1", third + "; R5.2 R6.1" }, Listed(manager));
        }

        [Fact]
        public void ACircuitCutAndPastedKeepsItsReferencesOnANetListedWithThem()
        {
            var sheet = WiredAndSelected(out var manager);
            var commands = sheet.CommandManager.Commands;
            commands.Cut.Exucecute();
            // The cut removes the parts and the wire, so the export lists no nets at all.
            Assert.Empty(Listed(manager));
            commands.Paste.Exucecute();
            Click(sheet, (200, 500));

            var net = sheet.DataManager.Objects.GetObjects<SignalWire>().Single().SharedNetName;
            // After the cut, the paste keeps R1 and R2 instead of renumbering them.
            Assert.Equal(new[] { net + "; R1.2 R2.1" }, Listed(manager));
        }

        [Fact]
        public void ASecondPressOfThePastePlacesAnotherCopyAndTheFirstKeepsItsParts()
        {
            var sheet = WiredAndSelected(out var manager);
            var commands = sheet.CommandManager.Commands;
            commands.Copy.Exucecute();
            commands.Paste.Exucecute();
            Click(sheet, (200, 500), (300, 100));

            // Two presses with the tool still on place two copies, giving three pin lists in
            // total. Only the pins part after ';' is compared, because the net names are
            // generated.
            Assert.Equal(new[] { "R1.2 R2.1", "R3.2 R4.1", "R5.2 R6.1" }, Listed(manager).Select(l => l.Split(';')[1].Trim()).OrderBy(l => l));
        }

        /// <summary>The sheet with R1 and R2 joined pin 2 to pin 1 by the wire tool, both and the wire selected.</summary>
        static IDataCore WiredAndSelected(out IProjectManager manager)
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out manager);
            // The positions used below, 1000000 and 3000000, are whole multiples of this snap
            // step.
            sheet.SchematicEnvironment.SnapStep = 100000;
            var parts = new[] { NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R1"), NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R2") };
            // Each part is moved by the target minus its pin's current position. R1's pin 2 ends
            // at (1000000, 3000000), and R2's pin 1 ends at (3000000, 3000000).
            foreach (var (part, no, x) in new[] { (parts[0], "2", 1000000L), (parts[1], "1", 3000000L) })
            {
                var pin = NetListTests.PointOf(part, no);
                sheet.CommandManager.Commands.MoveObject.Exucecute(part.ID, x - pin.SharedPointX, 3000000 - pin.SharedPointY);
            }
            var commands = sheet.CommandManager.Commands;
            commands.SignalWire.Exucecute();
            // The wire tool is clicked at screen points chosen to meet the two pins.
            Click(sheet, (100, 300), (300, 300));
            // The double click ends the wire.
            commands.DoubleClick.Exucecute();
            commands.Select.Exucecute();
            foreach (var o in sheet.DataManager.Objects.GetObjects<Symbol>().Cast<AbstractData>().Concat(sheet.DataManager.Objects.GetObjects<SignalWire>()))
                sheet.TempDataManager.AddHandle(o, ItemHandleType.Move, false);
            return sheet;
        }

        /// <summary>The nets of the project's net list export, each as "net; pin pin" with its pins in order.</summary>
        static string[] Listed(IProjectManager manager)
        {
            // Each call gets its own folder, and the finally block removes it even when the export
            // throws.
            var dir = Path.Combine(Path.GetTempPath(), "renrano-paste-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var setting = new ExportSchematicsNetListSetting();
                setting.CreateDefaultSetting();
                var result = new Expoter().Export(ExportFileType.SchNetList, new ExportOptionGetter2().Get(ExportFileType.SchNetList, manager, dir, setting), manager);
                // Only the lines between "$NETS" and "$END" are kept. Each line's pins are split
                // on spaces, sorted and joined back after its net name. For example, "X;R2.1 R1.2"
                // becomes "X; R1.2 R2.1". The lines are then sorted, and Single requires the
                // export to write exactly one file.
                return File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath).SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END")
                    .Select(l => l.Split(';')[0] + "; " + string.Join(" ", l.Split(';')[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(p => p))).OrderBy(l => l).ToArray();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
