using System.Linq;
using Moq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Editing the placed board through its command manager: a footprint moved, undone and redone, rotated, and
    /// deleted and brought back by undo.
    /// </summary>
    public partial class PcbJobTests
    {
        // The start hands 074's module its container, from which the module takes the dialog factories; the board's
        // undo closes the modeless dialogs through them. The dialogs are screens: the container gives fakes.
        static PcbJobTests() =>
            ((IModule)new RenranoModule()).OnInitialized(new Mock<IContainerProvider> { DefaultValue = DefaultValue.Mock }.Object);

        private FootPrint Footprint(string instance) =>
            _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Single(f => f.LibraryInstanceID == instance);

        [Fact]
        public void AFootprintMovedIsUndoneAndRedone()
        {
            var commands = _board.CommandManager.Commands;
            var id = Footprint("inst-r2").ID;

            Assert.True(commands.MoveObject.Exucecute(id, 5 * mm, 0).IsOprated);
            Assert.Equal(35 * mm, Footprint("inst-r2").PointX);
            Assert.True(commands.Undo.Exucecute().IsOprated);
            Assert.Equal(30 * mm, Footprint("inst-r2").PointX);
            Assert.True(commands.Redo.Exucecute().IsOprated);
            Assert.Equal(35 * mm, Footprint("inst-r2").PointX);
        }

        [Fact]
        public void AFootprintRotatesBy90Degrees()
        {
            var id = Footprint("inst-r2").ID;

            Assert.True(_board.CommandManager.Commands.RotateObject.Exucecute(id, 30 * mm, 20 * mm, 90).IsOprated);

            Assert.Equal(90, Footprint("inst-r2").SharedAngle);
        }

        // The single delete sends the first script, the delete with the check flag the second.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AFootprintDeletedIsGoneAndUndoBringsItBack(bool withCheckFlag)
        {
            var commands = _board.CommandManager.Commands;
            var id = Footprint("inst-r2").ID;

            if (withCheckFlag)
                ((IPCBCommandsExpansion)commands).DeleteObjects.Exucecute(true, false, id);
            else
                commands.DeleteObject.Exucecute(id);
            Assert.DoesNotContain(_board.DataManager.DataDictionary.Objects.OfType<FootPrint>(), f => f.LibraryInstanceID == "inst-r2");

            Assert.True(commands.Undo.Exucecute().IsOprated);
            Assert.Equal(30 * mm, Footprint("inst-r2").PointX);
        }

        [Fact]
        public void TheSelectedSegmentOfAPolyRouteDeletedLeavesTheRouteOnEitherSide()
        {
            // A poly route of N3 through (40, 40), (50, 40), (50, 50) and (60, 50) mm, its middle segment selected.
            var commands = _board.CommandManager.Commands;
            int id;
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPolyRoute.Exucecute(-1, "N3", mm / 5, LineCapType.Circle, 1);
                id = _board.DataManager.Objects.LastAddedID;
                foreach (var (x, y) in new[] { (40, 40), (50, 40), (50, 50), (60, 50) })
                    commands.AddPointToPolygon.Exucecute(id, x * mm, y * mm);
            }
            _board.TempDataManager.AddPolygonHandle(_board.DataManager.Objects[id], new[] { 1 }, false);

            commands.DeleteSelectedObjects.Exucecute();

            // Only the selected segment goes: the segments before and after it stay (the split was made for copper
            // fills only, so the whole route went).
            Assert.Equal(new[] { "40,40 50,40", "50,50 60,50" }, _board.DataManager.DataDictionary.Objects.OfType<PolyRoute>()
                .Select(r => string.Join(" ", r.SharedPointXs.Zip(r.SharedPointYs, (x, y) => $"{x / mm},{y / mm}"))).OrderBy(t => t));
        }
    }
}
