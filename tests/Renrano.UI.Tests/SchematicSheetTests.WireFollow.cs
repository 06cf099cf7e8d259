/*
 * Checks that dragging a placed part with the mouse carries the end of the wire attached to its
 * pin, and that the pin stays on the wire's net. The test wires two resistors with the wire tool,
 * then clicks, drags and drops R1 through mouse commands. It finally reads the pin's new point,
 * the wire ends and the pins the net calculator finds.
 */
using System.Linq;
using Moq;
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class SchematicSheetTests
    {
        [Fact]
        public void DraggedPartCarriesItsWire()
        {
            var sheet = MouseSheet(new Mock<IFactory>(), out var r1);
            var manager = sheet.ParentProject;
            var r2 = NetListTests.Place(sheet, NetListTests.AddLibrary(manager), "R2");
            var commands = sheet.CommandManager.Commands;
            // The shift moves R2's own point to 4000000, 3000000, the (400, 300) where the wire
            // ends.
            commands.MoveObject.Exucecute(r2.ID, 4000000 - r2.SharedPointX, 3000000 - r2.SharedPointY);
            commands.Select.Exucecute();

            // R1.2 (200+1, 300) wired to R2.1 (400, 300) with the wire tool.
            commands.SignalWire.Exucecute();
            foreach (var (x, y) in new[] { (201, 300), (400, 300) })
            {
                commands.MouseMove.Exucecute(x, y);
                commands.LeftMouseDown.Exucecute(x, y);
            }
            // Switching to the select tool ends the wire.
            commands.Select.Exucecute();

            // R1 selected, dragged by (+50, +30) pixels and dropped.
            commands.MouseMove.Exucecute(200, 300);
            // The first press and release select R1; the next press starts the drag.
            commands.LeftMouseDown.Exucecute(200, 300);
            commands.LeftMouseUp.Exucecute(200, 300);
            commands.LeftMouseDown.Exucecute(200, 300);
            commands.MouseMove.Exucecute(210, 306);
            commands.MouseMove.Exucecute(250, 330);
            commands.LeftMouseUp.Exucecute(250, 330);
            commands.LeftMouseDown.Exucecute(250, 330);
            commands.LeftMouseUp.Exucecute(250, 330);

            var moved = (Symbol)sheet.DataManager.Objects[r1.ID];
            var pin2 = NetListTests.PointOf(moved, "2");
            // Pin 2 started at (201, 300) pixels, that is (2010000, 3000000). Moving it 50 right
            // and 30 down gives x 2510000 and y 2700000, so the sheet's y falls as the screen's y
            // grows.
            Assert.Equal((2510000L, 2700000L), (pin2.SharedPointX, pin2.SharedPointY));
            Assert.Contains(sheet.DataManager.Objects.GetObjects<SignalWire>(), w =>
                (w.StartX == pin2.SharedPointX && w.StartY == pin2.SharedPointY) || (w.EndX == pin2.SharedPointX && w.EndY == pin2.SharedPointY));
            var net = moved.InnerObjects.GetObjects<Pin>().Single(p => p.SharedPinNo == "2").SharedNetName;
            var pins = manager.GetNetCalculator(true).GetPins(net).OfType<Pin>().Select(p => ((Symbol)p.Parent).Reference + "." + p.SharedPinNo);
            // Sorting makes the comparison independent of the order the calculator returns the
            // pins in.
            Assert.Equal(new[] { "R1.2", "R2.1" }, pins.OrderBy(p => p));
        }
    }
}
