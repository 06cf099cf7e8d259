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

        /// <summary>R9 placed at (x, 50) mm with the 2 mm square body of the given height its library gives it.</summary>
        private void PlaceR9(int x, long height)
        {
            _board.CommandManager.Commands.AddFootPrint.Exucecute("lib/R0603.fpt", "R0603", x * mm, 50 * mm, true, true, false, false, true, 0, false, FootPrintType.FootPrint, "lib", "inst-r9", true);
            var body = new AssemblyArea(height, 1);
            foreach (var (bx, by) in new[] { (x - 1, 49), (x + 1, 49), (x + 1, 51), (x - 1, 51) })
                body.SharedPathVertexes.Add(new LinePathVertex(bx * mm, by * mm));
            Footprint("inst-r9").SharedInnerObjects.Add(body, _board.History);
        }

        [Fact]
        public void ATrackRoutedThroughARouteKeepOutAndAFootprintPlacedOnAComponentKeepOutAreReported()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            DrawKeepOut("RouteKeepout", 40, 40, 60, 60);
            DrawKeepOut("ComponentKeepout", 70, 40, 90, 60);
            // The route tool from 30 to 50 mm at 50 mm up, into the route keep-out; R9 on the component keep-out.
            commands.Route.Exucecute();
            Click(30, 50);
            DoubleClick(50, 50);
            PlaceR9(80, mm);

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

        [Fact]
        public void AHeightLimitAreaDrawnWithTheToolOrAddedByItsCommandHoldsItsLimitAndReportsATallerFootprint()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            // The height limit tool with a 3 mm limit, as its panel sets it; R9's body is 5 mm high.
            commands.SetCurrentLayerType.Exucecute("HeightLimit");
            commands.HeightLimitArea.Exucecute();
            commands.SetCreatingObjectsHeightLimit.Exucecute(3 * mm);
            foreach (var (x, y) in new[] { (40, 40), (60, 40), (60, 60) })
                Click(x, y);
            DoubleClick(40, 60);
            PlaceR9(50, 5 * mm);

            // The same limit given to the facade's AddHeightLimitArea (height limit, supplemental clearance, layer).
            commands.AddHeightLimitArea.Exucecute(3 * mm, 0, 1);

            Assert.All(_board.DataManager.DataDictionary.Objects.OfType<HeightLimitArea>(),
                area => Assert.Equal((3 * mm, 0L), (area.HeightLimit, area.SharedSupplementalClearance)));
            var error = Assert.Single(DrcErrors(DRCCheckType.RestrictedAreaHeightLimit));
            Assert.Equal((5 * mm, 3 * mm), (error.MeasuredValue, error.SettingValueFrom));
        }

        [Fact]
        public void AKeepOutAddedByItsIdFirstScriptInInchesTakesItsHeightLimitAndClearanceInInches()
        {
            // The id-first restricted area script in the user's unit (inch), sent as the command line sends it: a 1 inch
            // height limit and a 2 inch supplemental clearance.
            _board.Environment.Unit = UnitType.inch.ToString();
            _board.CommandManager.SendAtUnitConsideration("RestrictedAreaCommand(" + Renrano.Utility.Command.CommandAnalyzer.Escape(-1, true, false, false, 1, 2, false, 1, FilledType.Fill) + ")");

            var area = Assert.Single(_board.DataManager.DataDictionary.Objects.OfType<OldRestrictedArea>());
            Assert.Equal((254 * mm / 10, 508 * mm / 10), (area.HeightLimit, area.SupplementalClearance));
        }
    }
}
