/*
 * Checks two readings of parts data. A symbol marked for BOM export reports its NoMount attribute
 * as the text of false, and the sort word in a search query is kept out of its free words.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.Web.Tools;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>The parts data as the BOM and the parts search read it.</summary>
    public class PartsDataTests
    {
        [Fact]
        public void A_symbol_exported_to_the_bom_is_not_no_mount()
        {
            var symbol = new Symbol();
            symbol.IsExportBom = true;

            Assert.Equal(false.ToString(), symbol.GetSymbolHasAttributeValue("NoMount"));
        }

        [Fact]
        public void A_sort_word_in_a_search_only_sorts()
        {
            var query = QueryParser.Parse("capacitor /Name");

            Assert.Equal(new[] { "capacitor" }, query.GetFreeWords().Select(w => w.Type1));
        }
    }
}
