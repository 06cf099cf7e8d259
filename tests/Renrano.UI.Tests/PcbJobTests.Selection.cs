using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// Selecting on the placed board as the canvas's click does (the facade's selection with its leading flags), then
    /// moving the selection by a relative offset.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void ATrackSelectedIsInTheSelectionAndMovesByTheRelativeOffset()
        {
            var commands = _board.CommandManager.Commands;
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");

            ((IPCBCommandsExpansion)commands).SelectObjects.Exucecute(false, true, false, track.ID);
            Assert.Contains(track.ID, _board.TempDataManager.SelectedObjects.Keys);

            Assert.True(commands.RelativeMove.Exucecute(0, 2 * mm, 0).IsOprated);
            var moved = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");
            Assert.Equal(10 * mm + 3 * mm / 10 + 2 * mm, moved.SharedEndPointY);
        }
    }
}
