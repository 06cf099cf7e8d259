/*
 * Checks that the transfer from a schematic to a board includes a part inside a block's child
 * sheet and gives it the net of the wire on the top sheet. Every part not yet recorded in the
 * test's library map is first assigned a footprint. The test then checks the shown differences for
 * each new part, transfers, and lists the board's footprints.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Data.PCB;
using Xunit;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    public partial class SheetToBoardTests
    {
        [Fact]
        public void TheTransferTakesThePartInsideABlockWithTheNetOfTheTopWire()
        {
            // A top sheet with R3 wired (N3) to a block whose child holds R4; their libraries name the footprint.
            SchematicSheetTests.TopSheetWithABlock(_manager, "R3", "R4", "N3");
            // The loop covers every core of every sheet, so the part in the block's child also
            // gets a footprint. The dictionary check assigns each reference only once.
            foreach (var core in _manager.Sheets.SelectMany(s => s.SheetAndDeviceCores))
                foreach (var part in core.DataManager.Objects.GetObjects<Symbol>().Where(p => !_libraries.ContainsKey(p.Reference)))
                {
                    part.ParentLibrary.TopAssignedFootprints.AssignFootprint(_footprint.PathToPath(), "R0603");
                    _libraries[part.Reference] = part.ParentLibrary;
                }

            var differences = ShownDifferences();
            foreach (var (reference, pin) in new[] { ("R3", "2"), ("R4", "1") })
            {
                var id = _libraries[reference].InstanceID;
                Assert.Single(differences.OfType<AddComponent>(), d => d.Component.InstanceID == id);
                // N3 on R4's pin 1 shows the top wire's net reaching through the block.
                Assert.Single(differences.OfType<AddPinNetName>(), d => d.InstanceID == id && d.PinNo == pin && d.NetName == "N3");
            }

            Transfer(true);
            Assert.Equal(new[] { "R1", "R2", "R3", "R4" }, _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Select(f => f.Reference).OrderBy(r => r));
        }
    }
}
