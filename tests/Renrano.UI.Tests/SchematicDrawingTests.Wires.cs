using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    public partial class SchematicDrawingTests
    {
        [Fact]
        public void AnAutoWireJoinsPin2OfR1ToPin2OfR2()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_AUTOSIGNALWIRE, out var manager);
            var (r1, r2) = Parts(sheet, manager);
            // The parts come in below the sheet's frame; both are moved up into the sheet, where the router's map lies
            // (it keeps to positive coordinates).
            foreach (var part in new[] { r1, r2 })
                sheet.CommandManager.Commands.MoveObject.Exucecute(part.ID, 0, 80010000000);
            var (from, to) = (NetListTests.PointOf(r1, "2"), NetListTests.PointOf(r2, "2"));

            // The auto wire tool: a click on pin 2 of R1 and a click on pin 2 of R2.
            sheet.CommandManager.Commands.AutoSignalWire.Exucecute();
            Click(sheet, Screen(from), Screen(to));

            var net = ((Pin)from.Parent).SharedNetName;
            var wired = new[] { (AbstractData)from.Parent, (AbstractData)to.Parent };
            Assert.Equal(wired.OrderBy(p => p.ID), manager.GetNetCalculator(true).GetPins(net).OfType<Pin>().OrderBy(p => p.ID));
        }

        [Fact]
        public void AWiresColourSetWithoutPropagationLeavesItsNetsColourAlone()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_SIGNALWIRE, out var manager);
            sheet.TempDataManager.Objects.Add(new SignalWire(LineType.Solid, 0xFF0000u, 2000, 1000000, 3000000, 3000000, 3000000, "N1"));
            Renrano.Command.Schematic.DetailCommand.TempObjectFixCommand.Instance().Execute(sheet);
            sheet.TempDataManager.Clear();
            var wire = sheet.DataManager.Objects.GetObjects<SignalWire>().Single();

            sheet.CommandManager.Commands.SetLineColor.Exucecute(wire.ID, 0xFF00FF00u, false);

            Assert.Equal(0xFF00FF00u, wire.SharedLineColor);
            Assert.Null(manager.ProjectEnvironment.PCBDirection.GetNet("N1"));
        }

        [Fact]
        public void TheParallelWireToolOverTwoPinsDrawsTwoWiresAPitchApart()
        {
            var sheet = Sheet(DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE, out var manager);
            var (r1, _) = Parts(sheet, manager);
            var pin = Screen(NetListTests.PointOf(r1, "1"));

            // The parallel wire tool: a box dragged over R1's two pins (side by side, facing up), the bundle clicked 300
            // pixels up, turned right and finished with a double click.
            var commands = sheet.CommandManager.Commands;
            commands.ParallelSignalWire.Exucecute();
            commands.MouseMove.Exucecute(pin.X - 5, pin.Y - 5);
            commands.LeftMouseDown.Exucecute(pin.X - 5, pin.Y - 5);
            commands.MouseMove.Exucecute(pin.X + 5, pin.Y + 5);
            commands.LeftMouseUp.Exucecute(pin.X + 5, pin.Y + 5);
            Click(sheet, (pin.X, pin.Y - 300));
            commands.MouseMove.Exucecute(pin.X + 300, pin.Y - 300);
            commands.DoubleClick.Exucecute();

            // The two wires' runs to the right lie the wire setting's parallel pitch apart.
            var runs = sheet.DataManager.Objects.GetObjects<SignalWire>()
                .Where(w => w.SharedStartPointY == w.SharedEndPointY && w.SharedStartPointX != w.SharedEndPointX)
                .Select(w => w.SharedStartPointY).OrderBy(y => y).ToList();
            Assert.Equal(2, runs.Count);
            Assert.Equal(sheet.SchematicEnvironment.Mode.SignalWireMode.ParallelPitch, runs[1] - runs[0]);
        }

        /// <summary>The parts R1 and R2 of the wire test, placed on the sheet one below the other.</summary>
        static (Symbol, Symbol) Parts(IDataCore sheet, IProjectManager manager)
        {
            Library Part()
            {
                var library = NetListTests.AddLibrary(manager);
                foreach (var pin in ((IProjectManagerData)manager).ProjectHasLibraries.Last().Symbols.Single().SharedInnerObjects.GetObjects<Pin>())
                    pin.SharedNetName = "N" + pin.SharedPointX;
                return library;
            }
            return (NetListTests.Place(sheet, Part(), "R1"), NetListTests.Place(sheet, Part(), "R2"));
        }

        /// <summary>Where a pin point shows in the sheet's view.</summary>
        static (int X, int Y) Screen(PinPoint p) => ((int)(p.SharedPointX / 10000), 600 - (int)(p.SharedPointY / 10000));
    }
}
