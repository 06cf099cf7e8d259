using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Moq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Identifier;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void ABusCarriedToASecondSheetByAPortJoinsItsMembersOfOneNameIntoOneNet()
        {
            var sheet1 = Sheet(DetailCmdExecuteType.CREATE_BUS, out var manager);
            manager.AddSheetAs("", "Sheet2", true);
            var sheet2 = (IDataCore)manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Last().Core;
            var document = new Mock<ISchDrawingDocument> { DefaultValue = DefaultValue.Mock };
            document.SetupGet(d => d.DrawWidth).Returns(800);
            document.SetupGet(d => d.DrawHeight).Returns(600);
            Mock.Get(sheet1.ParentWindow.DocumentManager).Setup(m => m.GetDocument(sheet2.DocumentPath)).Returns(document.Object);
            sheet2.DocConfig.Scale = 1e5;
            sheet2.SchematicEnvironment.SnapEnabled = false;
            sheet2.SchematicEnvironment.GetModeSetting(DetailCmdExecuteType.CREATE_BUS).SharedLineType = LineType.Solid;

            // On sheet 1 the members are named by one drag of the label tool across their wires, a step (254,000 pixels) above
            // the pins (it numbers its labels on from D0); on sheet 2 each wire is given its net name with a label.
            BusJob(sheet1, manager, "R1", IDManager.Instance.GetUniqueID(), wires =>
            {
                var (from, to) = (Screen(wires[0].GetStartPoint()), Screen(wires[1].GetStartPoint()));
                var commands = sheet1.CommandManager.Commands;
                commands.Label.Exucecute("D0", "Arial", 1270000000, 0xFF000000u, false, false, false, false, 0, Align.LeftBottom);
                commands.MouseMove.Exucecute(from.X - 100000, from.Y - 254000);
                commands.LeftMouseDown.Exucecute(from.X - 100000, from.Y - 254000);
                commands.MouseMove.Exucecute(to.X + 100000, from.Y - 254000);
                commands.LeftMouseUp.Exucecute(to.X + 100000, from.Y - 254000);
            });
            BusJob(sheet2, manager, "R2", IDManager.Instance.GetUniqueID(), wires =>
            {
                sheet2.CommandManager.Commands.SetNetNameWithLabel.Exucecute(wires[0].ID, "D0");
                sheet2.CommandManager.Commands.SetNetNameWithLabel.Exucecute(wires[1].ID, "D1");
            });

            // The schematic net list of the batch export, with its default setting (as in the net list tests).
            var dir = Path.Combine(Path.GetTempPath(), "renrano-bus-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var setting = new ExportSchematicsNetListSetting();
                setting.CreateDefaultSetting();
                var option = new ExportOptionGetter2().Get(ExportFileType.SchNetList, manager, dir, setting);
                var result = new Expoter().Export(ExportFileType.SchNetList, option, manager);

                var lines = File.ReadAllLines(((ValidExportFile)result.ExportFiles.Single()).ExportPath);
                Assert.Equal(new[] { "D0;  R1.1 R2.1", "D1;  R1.2 R2.2" }, lines.SkipWhile(l => l != "$NETS").Skip(1).TakeWhile(l => l != "$END"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ADragAroundABussStartOnlyTakesItsStartPoint()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_BUS, out _);
            var commands = sheet.CommandManager.Commands;
            // A bus from (400, 100) to (600, 100) on the view, 600 pixels high, one pixel 10,000 units.
            Assert.True(commands.AddBusWithID.Exucecute(IDManager.Instance.GetUniqueID(), LineType.Solid, 0xFF000000u, 2000, 4000000, 5000000, 6000000, 5000000).IsOprated);

            // The select tool: pressed below left of the bus's start, dragged over it and released above right of it.
            commands.Select.Exucecute();
            commands.MouseMove.Exucecute(380, 120);
            commands.LeftMouseDown.Exucecute(380, 120);
            commands.MouseMove.Exucecute(400, 100);
            commands.MouseMove.Exucecute(420, 80);
            commands.LeftMouseUp.Exucecute(420, 80);

            Assert.Equal(ItemHandleType.StartPoint, sheet.DataManager.Objects.GetObjects<Bus>().Single().HandleType);
        }

        /// <summary>
        /// The bus job on a sheet: a part of two pins a grid step apart placed, a bus drawn above it with the bus tool, each
        /// pin wired up to the bus with the wire tool (which ends a wire on a bus with a bus entry), the wires named by the
        /// action given (handed the wires from pins 1 and 2), and a port D[0:1] put at the bus's start by the sheet's port
        /// script, its name text and connection point added as in the multi-sheet tests (the place-port tool loads them
        /// from the parts store, whose row types are hidden names).
        /// </summary>
        static void BusJob(IDataCore sheet, IProjectManager manager, string reference, int portId, Action<List<SignalWire>> name)
        {
            var step = sheet.SchematicEnvironment.GridStep;
            var library = NetListTests.AddLibrary(manager);
            // Each pin of the symbol carries a net of its own, as the symbol editor's pin tool gives it.
            foreach (var pin in ((IProjectManagerData)manager).ProjectHasLibraries.Last().Symbols.Single().SharedInnerObjects.GetObjects<Pin>())
            {
                pin.SharedNetName = "N" + pin.SharedPointX;
                if (pin.SharedPointX == 0) continue;
                pin.SharedPointX = step;
                pin.SharedInnerObjects.GetObjects<PinPoint>().Single().SharedPointX = step;
            }
            var part = NetListTests.Place(sheet, library, reference);
            var commands = sheet.CommandManager.Commands;
            commands.MoveObject.Exucecute(part.ID, 2 * step, 0);
            var pins = new[] { "1", "2" }.Select(no => Screen(NetListTests.PointOf((Symbol)sheet.DataManager.Objects[part.ID], no))).ToList();
            // The bus runs 4 steps above the pins, from 2 steps left of pin 1 to 2 steps right of pin 2 (a step is 254,000 pixels).
            int px = (int)(step / 10000), busY = pins[0].Y - 4 * px;

            commands.Bus.Exucecute();
            Click(sheet, (pins[0].X - 2 * px, busY), (pins[1].X + 2 * px, busY));
            commands.DoubleClick.Exucecute();
            commands.SignalWire.Exucecute();
            foreach (var (x, y) in pins)
                Click(sheet, (x, y), (x, busY));
            name(pins.Select(p => sheet.DataManager.Objects.GetObjects<SignalWire>().Single(w => Screen(w.GetStartPoint()) == p)).ToList());

            var bus = sheet.DataManager.Objects.GetObjects<Bus>().Single();
            var (bx, by) = (bus.SharedStartPointX, bus.SharedStartPointY);
            Assert.True(commands.AddPortPinWithID.Exucecute(portId, "", "D[0:1]", bx, by, PortIOType.BidirectionalPort, false, 10000, false, PortAlignType.Left, sheet.GetUniqeNetName()).IsOprated);
            var port = (PortPin)sheet.DataManager.Objects[portId];
            port.AddInnerAttributeText(DefinitionedAttribute.PinName.ToString(), "D[0:1]", true);
            port.SharedInnerObjects.Add(new PinPoint(bx, by));
        }

        static (int X, int Y) Screen(System.Drawing.PointL p) => ((int)(p.X / 10000), 600 - (int)(p.Y / 10000));
    }
}
