using Renrano.Soap.ChipOne.SearchByPartsInfo;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The CHIP1STOP tab of the BOM price panel: a row takes its unit price from the first price tier that the search
    /// returns.
    /// </summary>
    public class ChipOneBomPanelViewModelTests
    {
        [Fact]
        public void AFractionalUnitPriceKeepsItsFraction()
        {
            var item = new ChipOneBomPanelViewModel.BomItem(null);
            item.Happy(new SearchByPartsInfoResponse { price = new[] { new SearchByPartsInfoPrice { unitPrice = 12.7m } } }, false);
            Assert.Equal(12.7m, item.UnitPrice);
        }
    }
}
