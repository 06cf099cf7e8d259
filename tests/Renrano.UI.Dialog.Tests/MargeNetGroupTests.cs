using System.Collections.Generic;
using Renrano.UI.Dialog;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The net-name merge dialog: one row per group of nets that are being joined; the command reads back the
    /// name chosen in each row (SelectedNetNames) and gives it to the merged net.
    /// </summary>
    public class MargeNetGroupTests
    {
        [Fact]
        public void TheRowOffersTheGroupsNamesAndHandsBackTheChosenOne()
        {
            var names = new List<string> { "GND", "AGND", "DGND" };
            var row = new MargeNetGroup(1, names, "AGND");

            Assert.Equal(1, row.Index);
            Assert.Equal(new[] { "GND", "AGND", "DGND" }, row.NetNames);
            Assert.Equal("AGND", row.SelectedNetName);

            // The row keeps its own copy of the names: the command's list may change afterwards.
            names.Add("PGND");
            Assert.Equal(3, row.NetNames.Count);

            string changed = null;
            row.PropertyChanged += (s, e) => changed = e.PropertyName;
            row.SelectedNetName = "DGND";
            Assert.Equal("DGND", row.SelectedNetName);
            Assert.Equal(nameof(MargeNetGroup.SelectedNetName), changed);
        }

        [Fact]
        public void AProposedNameOutsideTheGroupFallsBackToTheFirstName()
        {
            Assert.Equal("VCC", new MargeNetGroup(1, new[] { "VCC", "VDD" }, "3V3").SelectedNetName);
            Assert.Equal("VCC", new MargeNetGroup(2, new[] { "VCC", "VDD" }, null).SelectedNetName);
            Assert.Null(new MargeNetGroup(3, new string[0], "VCC").SelectedNetName);
        }
    }
}
