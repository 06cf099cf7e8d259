using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// An extra attribute row of the CSiEDA converter: the attributes the board keeps for itself (such as "#side")
    /// cannot be placed on the footprint, so naming a row after one puts it back to a library attribute.
    /// </summary>
    public class CSiEDAConvertAttributeItemTests
    {
        [Fact]
        public void RenamingToAnAttributeTheBoardKeepsClearsTheFootprintFlag()
        {
            var item = new CSiEDAConvertAttributeItem("VALUE", CSiEDAConvertAttributeItem.AttributeType.FootprintAttribute);
            Assert.True(item.IsFootprintAttribute.Value);

            item.AttributeName.Value = "#side";

            Assert.False(item.CanFootprintAttribute.Value);
            Assert.False(item.IsFootprintAttribute.Value);
            Assert.True(item.IsLibraryAttribute.Value);
        }
    }
}
