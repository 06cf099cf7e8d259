/*
 * Checks that the fill type edit reaches a selected copper plane. A copper is added on net N2 with
 * a grid fill, and four corners are entered in one multi-entry section. The copper is selected,
 * set to Pattern through the selected-objects command, and then read back from the board's data
 * dictionary.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The property panel's fill type edit of a selected copper plane (095 PCBDetailProperty), through the board's command manager.
    /// </summary>
    public partial class PcbJobTests
    {
        [Fact]
        public void TheSelectedCoppersFillTypeIsSetFromThePropertyPanel()
        {
            var commands = _board.CommandManager.Commands;
            DynamicCopper copper;
            // The add and its vertex steps run inside one section, and the using block closes it
            // before the copper is selected.
            using (_board.CreateSection_SheetMultiEntryCommand())
            {
                commands.AddCopper.Exucecute(-1, "N2", mm / 5, mm / 5, 0, false, false, PlaneFilledType.Grid, PlaneGridType.Grid, mm, PlanePatternType.Round, 0, false, 0, 0, 0, 1, "");
                // The copper is taken from the dictionary right after the add so its ID can feed
                // the vertex commands. Single throws if the board holds no copper or more than
                // one.
                copper = _board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>().Single();
                // The corners (40, 30), (50, 30), (50, 40) and (40, 40), each scaled by mm, are
                // entered in order and trace a square 10 mm on a side.
                foreach (var (x, y) in new[] { (40, 30), (50, 30), (50, 40), (40, 40) })
                    commands.AddLinePathVertix.Exucecute(copper.ID, x * mm, y * mm);
            }
            commands.SelectObject.Exucecute(copper.ID);

            Assert.True(commands.SetSelectedObjectsPlaneFilledType.Exucecute(PlaneFilledType.Pattern).IsOprated);
            // The copper is looked up again in the dictionary, so the check reads what the board
            // holds after the command, not only the reference kept above.
            Assert.Equal(PlaneFilledType.Pattern, _board.DataManager.DataDictionary.Objects.OfType<DynamicCopper>().Single().SharedPlaneFilledType);
        }
    }
}
