using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's rats visibility tools: a track clicked with the hide rats tool hides its net's rats and keeps the
    /// others, the show rats tool brings them back; a footprint clicked with the component tools does the same for the
    /// nets of its pins. A track clicked with the choose net tool from the copper tool picks its net and goes back to
    /// the copper tool.
    /// </summary>
    public partial class PcbJobTests
    {
        private bool? RatsVisible(string net) => _board.Environment.NetColorSettings.GetSetting(net)?.IsVisible;

        [Fact]
        public void ATrackClickedWithTheHideRatsToolHidesItsNetsRatsAndTheShowRatsToolBringsThemBack()
        {
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N1");
            // N1 runs from (0, 10) to (10, 10) mm; its middle is under the pixel (5, 90).
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(5, 90)] = track });
            var commands = _board.CommandManager.Commands;

            commands.HideRats.Exucecute();
            Click(5, 90);

            Assert.Equal(false, RatsVisible("N1"));
            Assert.NotEqual(false, RatsVisible("N2"));
            // The back step (cancel) in the tool takes the last hiding back, and the tool stays.
            commands.PushBack.Exucecute();
            Assert.Equal(true, RatsVisible("N1"));
            Click(5, 90);
            Assert.Equal(false, RatsVisible("N1"));

            commands.ShowRats.Exucecute();
            Click(5, 90);

            Assert.Equal(true, RatsVisible("N1"));
        }

        [Fact]
        public void AFootprintClickedWithTheHideComponentRatsToolHidesItsPinsNetsAndTheShowToolBringsThemBack()
        {
            var commands = _board.CommandManager.Commands;
            // R1's pins 1 and 2 on N3 and N4.
            foreach (var (no, dx) in new[] { ("1", -mm), ("2", mm) })
                using (_board.CreateSection_SheetMultiEntryCommand())
                {
                    commands.AddPadStack.Exucecute(Footprint("inst-r1").ID, "N" + (2 + int.Parse(no)), no, 20 * mm + dx, 20 * mm, 0, false, false, "", "", 1, 1);
                    commands.SetRectanglePadToPadStack.Exucecute(Footprint("inst-r1").GetPadStack(no).ID, 1, "Electric", mm, mm, 0, 0, 0);
                }
            var r1 = Footprint("inst-r1");
            var nets = new[] { "N3", "N4" };
            // R1 sits at (20, 20) mm, the pixel (20, 80).
            OpenBoardDocument(new Dictionary<Point, AbstractData> { [new Point(20, 80)] = r1 });

            commands.HideRatsComponent.Exucecute();
            Click(20, 80);

            Assert.All(nets, n => Assert.Equal(false, RatsVisible(n)));
            Assert.NotEqual(false, RatsVisible("N1"));

            commands.ShowRatsComponent.Exucecute();
            Click(20, 80);

            Assert.All(nets, n => Assert.Equal(true, RatsVisible(n)));
        }

        [Fact]
        public void ATrackClickedWithTheChooseNetToolPicksItsNetAndGoesBackToTheCopperTool()
        {
            var document = DrawOnAFakeDocument();
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            // N2 runs 0.3 mm above N1; the canvas's pick answers it under the pixel (5, 90).
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), 5, 90))
                .Returns(new List<AbstractData> { track });
            var commands = _board.CommandManager.Commands;

            commands.Copper.Exucecute();
            var copperTool = _board.CommandManager.CurrentType;
            commands.ChooseNet.Exucecute();
            Click(5, 90);

            Assert.Equal("N2", _board.Environment.SelectedNetName);
            Assert.Equal(copperTool, _board.CommandManager.CurrentType);
        }
    }
}
