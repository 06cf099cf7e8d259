using System.Collections.Generic;
using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A net routed to completion as a user routes it: three pads of N1 (two on the top layer, one on the bottom), the
    /// route tool from pad to pad, a via and a bottom track, then the bottom track deleted, undone and redone; the rats
    /// nest (the board's net map) follows each step; a track ending short of a pad leaves that pad's rat; a layer change
    /// while routing puts a via at the last corner.
    /// </summary>
    public partial class PcbJobTests
    {
        private void AddPadOfN1(long x, long y, int layer)
        {
            var commands = _board.CommandManager.Commands;
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "N1", "1", x, y, 0, false, false, "", "", layer, layer);
                _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_board.DataManager.Objects.LastAddedID, layer, "Electric", mm, mm, 0, 0, 0));
            }
        }

        private int RatsOfN1 => _board.NetMap.GetRats("N1").Count();

        private bool RatBetween(long x1, long y1, long x2, long y2) => _board.NetMap.GetRats("N1").Any(r =>
            (r.StartPointX, r.StartPointY, r.EndPointX, r.EndPointY) == (x1, y1, x2, y2) || (r.StartPointX, r.StartPointY, r.EndPointX, r.EndPointY) == (x2, y2, x1, y1));

        private Mock<IPCBDrawingDocument> ThreePadsOfN1()
        {
            var document = DrawOnAFakeDocument();
            AddPadOfN1(40 * mm, 50 * mm, 1);
            AddPadOfN1(60 * mm, 50 * mm, 1);
            AddPadOfN1(50 * mm, 30 * mm, 255);
            // The canvas's pick (the native drawing library) answers the pad under the pointer, as in the copper tool.
            document.Setup(d => d.GetSortedPicObjects(It.IsAny<PCBEnvironment>(), It.IsAny<PCBObjects>(), It.IsAny<PCBTempDataManager>(), It.IsAny<int>(), It.IsAny<int>()))
                .Returns<PCBEnvironment, PCBObjects, PCBTempDataManager, int, int>((e, o, t, x, y) => _board.DataManager.DataDictionary.Objects.OfType<PadStack>()
                    .Where(pad => pad.SharedPointX == x * mm && pad.SharedPointY == (100 - y) * mm).Cast<AbstractData>().ToList());
            return document;
        }

        [Fact]
        public void TheRatsOfARoutedNetGoAsItsConnectionsAreRoutedAndComeBackWhenATrackIsDeleted()
        {
            ThreePadsOfN1();
            var commands = _board.CommandManager.Commands;
            // The setup's N1 track (0..10 mm, 10 mm up) is a fourth N1 item: three rats.
            const int before = 3;
            Assert.Equal(before, RatsOfN1);
            Assert.True(RatBetween(40 * mm, 50 * mm, 60 * mm, 50 * mm));

            commands.Route.Exucecute();
            Click(40, 50);
            DoubleClick(60, 50);
            Assert.Equal(before - 1, RatsOfN1);
            Assert.False(RatBetween(40 * mm, 50 * mm, 60 * mm, 50 * mm));

            // A via on the track's middle (the via tool's round pads stop on hidden script texts: made as the via script
            // makes it) and the route tool on the bottom from it down to the bottom pad.
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddViaStack.Exucecute("N1", 50 * mm, 50 * mm, 0, false, false, "", true, 1, 255, true);
                var via = _board.DataManager.DataDictionary.Objects.OfType<ViaStack>().Single();
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 1, "Electric", mm, 0, 0);
                commands.SetCirclePadToPadStack.Exucecute(via.ID, 255, "Electric", mm, 0, 0);
                commands.SetCircleDrillToPadStack.Exucecute(via.ID, mm / 2, 0, 0, true);
            }
            commands.SetCurrentLayer.Exucecute(255);
            commands.Route.Exucecute();
            Click(50, 50);
            DoubleClick(50, 70);
            Assert.Equal(before - 2, RatsOfN1);

            // The select tool, then the bottom track selected and deleted.
            commands.Select.Exucecute();
            var bottom = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedLayer == 255);
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, bottom.ID);
            commands.DeleteSelectedObjects.Exucecute();
            Assert.DoesNotContain(_board.DataManager.DataDictionary.Objects.OfType<Route>(), r => r.SharedLayer == 255);
            Assert.Equal(before - 1, RatsOfN1);
            commands.Undo.Exucecute();
            Assert.Equal(before - 2, RatsOfN1);
            commands.Redo.Exucecute();
            Assert.Equal(before - 1, RatsOfN1);
        }

        [Fact]
        public void ATrackEndingShortOfAPadLeavesItsRat()
        {
            ThreePadsOfN1();
            var before = RatsOfN1;

            _board.CommandManager.Commands.Route.Exucecute();
            Click(40, 50);
            DoubleClick(55, 50);

            Assert.Equal("N1", _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedStartPointX == 40 * mm).SharedNetName);
            Assert.Equal(before, RatsOfN1);
            Assert.Contains(_board.NetMap.GetRats("N1"), r => (r.StartPointX, r.StartPointY) == (60 * mm, 50 * mm) || (r.EndPointX, r.EndPointY) == (60 * mm, 50 * mm));
        }
    

        [Fact]
        public void ALayerChangeWhileRoutingPutsAViaAtTheLastCornerAndGoesOnOnTheNewLayer()
        {
            ThreePadsOfN1();
            // The via dialog (a screen) takes the first via the rules offer.
            var vias = new Mock<ISelectViaStackDialog> { DefaultValue = DefaultValue.Mock };
            vias.Setup(d => d.ShowDialog()).Returns(true);
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.CreateSelectViaStackDialog(_board, It.IsAny<List<ViaStack>>(), It.IsAny<string>())).Returns(vias.Object);
            var commands = _board.CommandManager.Commands;

            commands.Route.Exucecute();
            Click(40, 50);
            Click(50, 50);
            commands.SetCurrentLayer.Exucecute(255, false, false);

            Assert.Equal(255, _board.Environment.CurrentLayer);
            var nodes = _board.TempDataManager.RouteNodes;
            Assert.Equal(new[] { 1, 255 }, nodes.Select(n => n.Layer));
            var via = Assert.IsType<ViaStack>(nodes[0].TailVia);
            Assert.Equal(("N1", 50 * mm, 50 * mm), (via.SharedNetName, via.SharedPointX, via.SharedPointY));
        }
    }
}
