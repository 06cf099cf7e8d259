using System.Drawing;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// A connection routed automatically: the board's auto-routing search (062 RouteLogicAutoRouting, which the route
    /// tool runs while Ctrl is held and the footprint replacement runs for a moved pin) between two pads of N3 with a
    /// track of N2 across the way, its tracks fixed on the board as the replacement fixes them; the rat goes and the rule
    /// check finds nothing new. The same-net clearance check passes the corners of a bent track.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void AnAutoRoutedConnectionGoesRoundAnotherNetsTrackAndItsRatGoes()
        {
            var commands = _board.CommandManager.Commands;
            foreach (var x in new[] { 50 * mm, 60 * mm })
            {
                using (_board.CreateSection_SheetMultiEntryCommand())
                {
                    commands.AddPadStack.Exucecute(-1, "N3", "1", x, 40 * mm, 0, false, false, "", "", 1, 255);
                    _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_board.DataManager.Objects.LastAddedID, 1, "Electric", mm, mm, 0, 0, 0));
                }
            }
            commands.AddRoute.Exucecute(-1, "N2", 55 * mm, 35 * mm, 55 * mm, 45 * mm, mm / 5, LineCapType.Circle, 1);
            // The snap a board takes from the default environment (no default settings file here).
            _board.Environment.GridSetting.CurrentSnapStep = new PointL(mm / 2, mm / 2);
            var start = _board.DataManager.DataDictionary.Objects.OfType<PadStack>().Single(p => p.SharedPointX == 50 * mm);

            var tracks = RouteLogicAutoRouting.CreateAutoRoutingObjects(_board, start, new PointL(50 * mm, 40 * mm), new PointL(60 * mm, 40 * mm), 1, "N3", mm / 5);
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                tracks.ForEach(t => FixTempObjectsCommand.Instance.FixObject(_board, -1, t));
            }

            var n3 = _board.DataManager.DataDictionary.Objects.OfType<Route>().Where(r => r.SharedNetName == "N3").ToList();
            Assert.True(n3.Count > 1, "the track bends round the N2 track");
            Assert.Contains(n3, r => (r.SharedStartPointX, r.SharedStartPointY) == (50 * mm, 40 * mm));
            Assert.Contains(n3, r => (r.SharedEndPointX, r.SharedEndPointY) == (60 * mm, 40 * mm));
            Assert.Empty(_board.NetMap.GetRats("N3"));
            // Only the setup's N1/N2 pair is too close; N3 is connected.
            Assert.Single(DrcErrors(DRCCheckType.Clearance));
            Assert.DoesNotContain(DrcErrors(DRCCheckType.UnConnectedNet), e => e.Target1 == "N3");
        }

        [Fact]
        public void TheSameNetCheckPassesTheCornerOfABentTrackAndReportsTwoTracksOfItsNetTooClose()
        {
            var commands = _board.CommandManager.Commands;
            commands.AddRoute.Exucecute(-1, "N4", 70 * mm, 20 * mm, 80 * mm, 20 * mm, mm / 5, LineCapType.Circle, 1);
            commands.AddRoute.Exucecute(-1, "N4", 80 * mm, 20 * mm, 80 * mm, 30 * mm, mm / 5, LineCapType.Circle, 1);
            Assert.DoesNotContain(DrcErrors(DRCCheckType.Clearance), e => e.Target1.Contains(".N4."));

            // A third N4 track 0.3 mm beside the first, joined to neither: a 0.1 mm gap, under the same-net rule.
            commands.AddRoute.Exucecute(-1, "N4", 70 * mm, 20 * mm + 3 * mm / 10, 75 * mm, 20 * mm + 3 * mm / 10, mm / 5, LineCapType.Circle, 1);
            Assert.Equal(mm / 10, Assert.Single(DrcErrors(DRCCheckType.Clearance), e => e.Target1.Contains(".N4.")).MeasuredValue);
        }
    }
}
