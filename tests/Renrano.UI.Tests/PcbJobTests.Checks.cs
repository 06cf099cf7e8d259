using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The board's design rule check as its command runs it (the facade's DRC script, as the batch check sends it):
    /// the clearance check and the unconnected-net check, each run again after the board is mended.
    /// </summary>
    public partial class PcbJobTests
    {
        private List<DrcErrorData> DrcErrors(DRCCheckType type)
        {
            Assert.True(_board.CommandManager.Commands.DRC.Exucecute(true).IsOprated);
            return _board.DataManager.ErrorDataDictionary.DrcErrorDatas.Cast<DrcErrorData>().Where(e => e.DRCCheckType == type).ToList();
        }

        [Fact]
        public void TheRuleCheckReportsOneClearanceErrorAndNoneOnceATrackIsMovedAway()
        {
            var commands = _board.CommandManager.Commands;
            Assert.Single(DrcErrors(DRCCheckType.Clearance));

            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, track.ID);
            commands.RelativeMove.Exucecute(0, 2 * mm, 0);

            Assert.Empty(DrcErrors(DRCCheckType.Clearance));
        }

        [Fact]
        public void TwoPadsOfOneNetAreUnroutedUntilATrackJoinsThem()
        {
            var commands = _board.CommandManager.Commands;
            // Two 1 mm pads of N3 on the top layer, 10 mm apart, each made as the pad tool's fix step makes it.
            foreach (var x in new[] { 50 * mm, 60 * mm })
            {
                using (_board.CreateSection_SheetMultiEntryCommand())
                {
                    commands.AddPadStack.Exucecute(-1, "N3", "1", x, 40 * mm, 0, false, false, "", "", 1, 255);
                    _board.CommandManager.Send(commands.SetRectanglePadToPadStack.GetCommandString(_board.DataManager.Objects.LastAddedID, 1, "Electric", mm, mm, 0, 0, 0));
                }
            }
            Assert.Single(_board.NetMap.GetRats("N3"));
            Assert.Equal("N3", Assert.Single(DrcErrors(DRCCheckType.UnConnectedNet)).Target1);

            commands.AddRoute.Exucecute(-1, "N3", 50 * mm, 40 * mm, 60 * mm, 40 * mm, mm / 5, LineCapType.Circle, 1);

            Assert.Empty(_board.NetMap.GetRats("N3"));
            Assert.Empty(DrcErrors(DRCCheckType.UnConnectedNet));
        }
    }
}
