using Renrano.Data;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>The parts data as the BOM reads it.</summary>
    public class PartsDataTests
    {
        [Fact]
        public void A_symbol_exported_to_the_bom_is_not_no_mount()
        {
            var symbol = new Symbol();
            symbol.IsExportBom = true;

            Assert.Equal(false.ToString(), symbol.GetSymbolHasAttributeValue("NoMount"));
        }
    }
}
