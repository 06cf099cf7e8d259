using System.Linq;
using Moq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's multiple routing and cut pad tools as a user works them: pads selected, the tool started from its
    /// command, then the pointer moved, pressed and double clicked as the board's document forwards it. A pad stack is
    /// selected as SelectObject(id, true, false) selects it: the selection's layer check (and the area drag's) reads
    /// the stack's kind by a hidden name.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheMultipleRoutingToolFromThreePadsDrawsParallelTracksOfTheirNets()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            foreach (var (net, y) in new[] { ("M1", 50), ("M2", 53), ("M3", 56) })
                using (_board.CreateSection_SheetMultiEntryCommand())
                {
                    commands.AddPadStack.Exucecute(-1, net, "1", 40 * mm, y * mm, 0, false, false, "", "", 1, 1);
                    _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_board.DataManager.Objects.LastAddedID, 1, "Electric", mm, mm, 0, 0, 0));
                }
            // The start asks for the pitch (a screen, faked by the dialog factory): the one proposed, the pads' 3 mm.
            var pitch = new Mock<IInputDuDialog>();
            pitch.Setup(d => d.ShowDialog()).Returns(true);
            pitch.SetupProperty(d => d.Value);
            Mock.Get(RenranoModule.UIDialog).Setup(f => f.CreateInputDuDialog(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<long>(), It.IsAny<string>(), It.IsAny<bool>()))
                .Returns<string, string, long, string, bool>((message, caption, value, unit, minus) => { pitch.Object.Value = value; return pitch.Object; });
            foreach (var pad in _board.DataManager.DataDictionary.Objects.OfType<PadStack>())
                commands.SelectObject.Exucecute(pad.ID, true, false);

            commands.RouteMultiple.Exucecute();
            commands.StartRouteMultiple.Exucecute();
            Click(60, 47);
            DoubleClick(70, 47);

            // Each net runs from its pad to the double click's column, the three ending 3 mm apart, and the outer one
            // bends at the click (the pointer moves waited for AutomaticRouting and the presses for RouteEditing where
            // the start set BundleRouting; the pointer's tracks took the net of a route node they had just emptied).
            foreach (var (net, y) in new[] { ("M1", 50), ("M2", 53), ("M3", 56) })
            {
                var tracks = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == net).ToList();
                Assert.Contains(tracks, r => (r.SharedStartPointX, r.SharedStartPointY) == (40 * mm, y * mm));
                Assert.Contains(tracks, r => (r.SharedEndPointX, r.SharedEndPointY) == (70 * mm, (y - 3) * mm));
            }
            Assert.Contains(_board.DataManager.DataDictionary.Objects.OfType<Route>(), r => r.SharedNetName == "M3" && (r.SharedEndPointX, r.SharedEndPointY) == (60 * mm, 53 * mm));
        }

        [Fact]
        public void TheCutPadToolCutsTheSelectedPadAlongTheLineDrawnAcrossIt()
        {
            DrawOnAFakeDocument();
            var commands = _board.CommandManager.Commands;
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "C1", "1", 40 * mm, 50 * mm, 0, false, false, "", "", 1, 1);
                _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_board.DataManager.Objects.LastAddedID, 1, "Electric", 4 * mm, 4 * mm, 0, 0, 0));
            }
            commands.SelectObject.Exucecute(_board.DataManager.DataDictionary.Objects.OfType<PadStack>().Single().ID, true, false);

            // A line across the 4 mm pad 1 mm above its centre (the press waited for RouteStart where the tool starts at
            // None, and the double click took the zero-length lines its press leaves at the line's end for the line
            // running back into itself).
            commands.CutPad.Exucecute();
            Click(36, 49);
            DoubleClick(44, 49);

            // The pad is the part holding the centre: a custom pad 4 mm wide and 3 mm high.
            var pad = _board.DataManager.DataDictionary.Objects.OfType<PadStack>().Single().SharedInnerObjects.Objects.Single();
            Assert.IsType<CustomPad>(pad);
            var area = pad.GetArea();
            Assert.Equal((38 * mm, 48 * mm, 4 * mm, 3 * mm), (area.X, area.Y, area.Width, area.Height));
        }
    }
}
