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
        public void TheTransferTakesThePartsOfTwoSheetsJoinedByAPortWithTheJoinedNet()
        {
            // Two more sheets: R3 on one, R4 on the other, each wired to a port SIG; their libraries name the footprint.
            SchematicSheetTests.SheetsJoinedByAPort(_manager, ("R3", "2"), ("R4", "1"));
            foreach (var part in _manager.Sheets.SelectMany(s => s.DataManager.Objects.GetObjects<Symbol>()).Where(p => !_libraries.ContainsKey(p.Reference)))
            {
                part.ParentLibrary.TopAssignedFootprints.AssignFootprint(_footprint.PathToPath(), "R0603");
                _libraries[part.Reference] = part.ParentLibrary;
            }

            // Each part of the two sheets is added with SIG on its wired pin.
            var differences = ShownDifferences();
            foreach (var (reference, pin) in new[] { ("R3", "2"), ("R4", "1") })
            {
                var id = _libraries[reference].InstanceID;
                Assert.Single(differences.OfType<AddComponent>(), d => d.Component.InstanceID == id);
                Assert.Single(differences.OfType<AddPinNetName>(), d => d.InstanceID == id && d.PinNo == pin && d.NetName == "SIG");
            }

            Transfer(true);
            Assert.Equal(new[] { "R1", "R2", "R3", "R4" }, _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().Select(f => f.Reference).OrderBy(r => r));
        }
    }
}
