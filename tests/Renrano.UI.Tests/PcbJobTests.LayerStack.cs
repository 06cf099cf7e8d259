using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A four-layer stack through the board's command manager: the layer setting's count gives the stack two inner
    /// conductors (numbered 2 and 3, plane layers by default) and its apply step makes their output settings (the
    /// dialog factory's PCBLayerSettingPanel_MakeNewSettings_); a track on layer 2, a blind via from the top to it, a
    /// copper area on the plane layer, and the Gerber, drill and ODB++ settings that follow the stack.
    /// </summary>
    public partial class PcbJobTests
    {
        private void SetFourLayers()
        {
            _board.Environment.LayerSetting.SetDefaultLayers(4);
            foreach (var no in new[] { 2, 3 })
                ((IFactory)new Renrano.UI.Dialog.Factory()).PCBLayerSettingPanel_MakeNewSettings_(no, _board);
            Directory.CreateDirectory(_dir);
        }

        private string[] Plot(string layer) => File.ReadAllLines(Directory.GetFiles(_dir).Single(f => Path.GetFileName(f).Contains(layer)));

        [Fact]
        public void AnInnerTrackAndABlindViaArePlottedOnTheInnerLayerAndDrilledInTheirOwnSpan()
        {
            SetFourLayers();
            var commands = _board.CommandManager.Commands;
            // A 0.2 mm N1 track on layer 2 from 10 to 30 mm at 15 mm; a via of 0.3 mm drill from the top to layer 2 at its start.
            Assert.True(commands.AddRoute.Exucecute(-1, "N1", 10 * mm, 15 * mm, 30 * mm, 15 * mm, mm / 5, LineCapType.Circle, 2).IsOprated);
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddViaStack.Exucecute("N1", 10 * mm, 15 * mm, 0, false, false, "", true, 1, 2, true);
                var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single();
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 1, "Electric", mm, 0, 0);
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 2, "Electric", mm, 0, 0);
                commands.SetCircleDrillToPadStack.Exucecute(via.ID, 3 * mm / 10, 0, 0, true);
            }
            _board.Environment.NCDrillSetting.GerberType = GerberType.Excellon.ToString();

            Assert.True(commands.ExportGerber.Exucecute(_dir, false).IsOprated);
            Assert.True(commands.ExportNCDrill.Exucecute(Path.Combine(_dir, "Board.drl"), true, false).IsOprated);

            // Layer 2: the track's draw and the via's land; layer 3 and the bottom: nothing; the top: its two tracks and the land.
            (int, int) Marks(string layer) => (Plot(layer).Count(l => l.EndsWith("D01*")), Plot(layer).Count(l => l.EndsWith("D03*")));
            Assert.Equal(new[] { (1, 1), (0, 0), (2, 1), (0, 0) }, new[] { "Layer2", "Layer3", "TopPattern", "BottomPattern" }.Select(Marks));
            // The drill file of the top-to-layer-2 span holds the via's tool, its selection and one hit; no through-span file is written.
            Assert.False(File.Exists(Path.Combine(_dir, "Board_.drl")));
            var lines = File.ReadAllLines(Path.Combine(_dir, "Board_TOPTop-DOWN2.drl"));
            Assert.Equal(new[] { "T1C" + 0.3.ToString("F" + _board.Environment.NCDrillSetting.DigitOfFloat) }, lines.SkipWhile(l => l != "G90").Skip(1).TakeWhile(l => l != "%"));
            Assert.Equal(2, lines.SkipWhile(l => l != "M72").Skip(1).TakeWhile(l => l != "M30").Count());
        }

        [Fact]
        public void ACopperAreaOnThePlaneLayerIsPlottedAsRegions()
        {
            SetFourLayers();
            var commands = _board.CommandManager.Commands;
            // A GND copper with 0.2 mm lines over 0..50 x 0..40 mm on the plane layer 3, poured.
            DynamicCopper copper;
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddCopper.Exucecute(-1, "GND", mm / 5, mm / 5, 0, false, false, PlaneFilledType.Grid, PlaneGridType.Grid, mm, PlanePatternType.Round, 0, false, 0, 0, 0, 3, "");
                copper = _board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>().Single();
                foreach (var (x, y) in new[] { (0, 0), (50, 0), (50, 40), (0, 40) })
                    commands.AddLinePathVertix.Exucecute(copper.ID, x * mm, y * mm);
            }
            Assert.True(commands.CalcClearance.Exucecute(copper.ID).IsOprated);

            Assert.True(commands.ExportGerber.Exucecute(_dir, false).IsOprated);

            // The plane layer's file holds the pour's regions (its lines are wider than the zero-width check).
            Assert.Contains("G36*", Plot("Layer3"));
            Assert.DoesNotContain("G36*", Plot("Layer2"));
        }

        [Fact]
        public void TheOdbSettingListsAnInnerRouteLayerAsSignalAndAPlaneLayerAsPowerGround()
        {
            // Layer 2 made a route layer in the layer setting's copper type column before the apply step.
            _board.Environment.LayerSetting.SetDefaultLayers(4);
            ((ConductivePhysicalLayer)_board.Environment.LayerSetting.GetPhysicalLayer(2)).CopperLayerName = CopperLayerType.Route.ToString();
            foreach (var no in new[] { 2, 3 })
                ((IFactory)new Renrano.UI.Dialog.Factory()).PCBLayerSettingPanel_MakeNewSettings_(no, _board);

            var inner = _board.Environment.OdbSetting.ExportLayerSettings.Cast<ExportOdbLayerSetting>().Where(s => s.LayerNo == 2 || s.LayerNo == 3).OrderBy(s => s.LayerNo);
            Assert.Equal(new[] { OdbLayerType.SIGNAL, OdbLayerType.POWER_GROUND }, inner.Select(s => s.SharedOdbLayerType));
        }
    }
}
