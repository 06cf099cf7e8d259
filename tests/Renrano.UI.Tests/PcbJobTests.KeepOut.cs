using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Keep-out areas drawn with the keep-out tool (on the drawing tools' fake document) on the keep-out layer picked
    /// in the design rule bar's layer type box, then a track, a footprint or a via put in them; the rule check (the
    /// facade's DRC script) reports each.
    /// </summary>
    public partial class PcbJobTests
    {
        private void DrawKeepOut(string layerType, int left, int bottom, int right, int top)
        {
            _board.CommandManager.Commands.SetCurrentLayerType.Exucecute(layerType);
            _board.CommandManager.Commands.RestrictedArea.Exucecute();
            Click(left, 100 - top);
            Click(right, 100 - top);
            Click(right, 100 - bottom);
            DoubleClick(left, 100 - bottom);
        }

        [Fact]
        public void ATrackRoutedThroughARouteKeepOutAndAFootprintPlacedOnAComponentKeepOutAreReported()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            DrawKeepOut("RouteKeepout", 40, 40, 60, 60);
            DrawKeepOut("ComponentKeepout", 70, 40, 90, 60);
            // The route tool from 30 to 50 mm at 50 mm up, into the route keep-out; R9 at (80, 50) mm with the 2 mm
            // square body its library gives it.
            commands.Route.Exucecute();
            Click(30, 50);
            DoubleClick(50, 50);
            commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", 80 * mm, 50 * mm, true, true, false, false, true, 0, false, FootPrintType.FootPrint, "lib", "inst-r9", true);
            var body = new AssemblyArea(mm, 1);
            foreach (var (x, y) in new[] { (79, 49), (81, 49), (81, 51), (79, 51) })
                body.SharedPathVertexes.Add(new LinePathVertex(x * mm, y * mm));
            Footprint("inst-r9").SharedInnerObjects.Add(body, _board.History);

            Assert.StartsWith(PCBItemType.Route.ToDescription(), Assert.Single(DrcErrors(DRCCheckType.RestrictedAreaNet)).Target1);
            Assert.Equal(new[] { 1 }, Assert.Single(DrcErrors(DRCCheckType.RestrictedAreaComponentPlacement)).Layers);
        }

        [Fact]
        public void AViaInADrillKeepOutDrawnWithTheToolIsReported()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            DrawKeepOut("DrillKeepout", 40, 40, 60, 60);
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddViaStack.Exucecute("N1", 50 * mm, 50 * mm, 0, false, false, "", true, 1, 255, true);
                var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single();
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 1, "Electric", mm, 0, 0);
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 255, "Electric", mm, 0, 0);
                commands.SetCircleDrillToPadStack.Exucecute(via.ID, mm / 2, 0, 0, true);
            }

            Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<DrillRestrictedArea>());
            Assert.Single(DrcErrors(DRCCheckType.RestrictedAreaDrill));
        }
    }
}
