using Renrano.Soap.Mouser.SearchAPI;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The Mouser tab of the BOM price panel: a row takes its stock from the part that the Mouser search returns.
    /// </summary>
    public class MouserBomPanelViewModelTests
    {
        [Fact]
        public void StockWithAThousandsSeparatorIsRead()
        {
            var item = new MouserBomPanelViewModel.BomItem(null);
            item.Happy(new MouserPart { Availability = "12,345 In Stock" }, false);
            Assert.Equal(12345, item.AvailableQTY);
        }
    }
}
