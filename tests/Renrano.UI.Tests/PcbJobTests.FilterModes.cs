using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The select filter in the board's move mode (MOVE_OBJECT, which the move start turns a select into: 062
    /// MoveObjectHelper), asked as the canvas's pick asks it, with the board's current mode.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void InTheMoveModeTheFilterLetsATrackBePickedAndRefusesAPadStack()
        {
            var commands = _board.CommandManager.Commands;
            PadStack pad;
            // A pad stack and its pad in one edit, as the pad tool's fix step makes them.
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddPadStack.Exucecute(-1, "N1", "1", 40 * mm, 20 * mm, 0, false, false, "", "", 1, 255);
                pad = (PadStack)_board.DataManager.DataDictionary[_board.DataManager.Objects.LastAddedID];
                commands.SetCirclePadToPadStack.Exucecute(pad.ID, 1, "Electric", mm, 0, 0);
            }
            var track = _board.DataManager.DataDictionary.Objects.OfType<Route>().Single(r => r.SharedNetName == "N2");

            _board.CommandManager.SetCommandMode(PCBDetailCmdExecuteType.MOVE_OBJECT);

            var filter = AbstractConfig.PCBSelectFilterConfig;
            Assert.True(filter.CanSelect(_board, _board.CommandManager.CurrentType, track));
            Assert.False(filter.CanSelect(_board, _board.CommandManager.CurrentType, pad));
        }
    }
}
