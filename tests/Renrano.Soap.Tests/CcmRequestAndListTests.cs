/*
 * Checks the CCM search request addresses, the QID lookups of the local symbol and footprint
 * lists, and the parsing of id replies. The requests are built by adding names and read back with
 * ToUri. The lists are filled with Update and queried with Exsits. Replies come from a UTF-8 JSON
 * token.
 */
using System.Text;
using Renrano.Soap.CCM;
using Renrano.Utility;
using Xunit;

namespace Renrano.Soap.Tests
{
    /// <summary>
    /// The CCM search requests, the id replies and the symbol and footprint lists of the local cache.
    /// </summary>
    [Collection("services")]
    public class CcmRequestAndListTests
    {
        static Utf8JsonToken Json(string json) => new Utf8JsonToken(Encoding.UTF8.GetBytes(json));

        [Fact]
        public void Symbol_search_starts_its_query_with_the_first_name()
        {
            var request = new GetSymbolsSearchByRequest();
            request.AddName("R 1");
            request.AddName("C2");

            // Names are escaped, so the space in "R 1" becomes %20, and each name adds its own
            // name_eq parameter.
            Assert.EndsWith("/pmm/symbol_models/search?name_eq=R%201&name_eq=C2", request.ToUri());
        }

        [Fact]
        public void Symbol_and_footprint_lists_find_an_entry_by_the_qid_it_was_stored_under()
        {
            var symbols = new Ccm2SymbolList();
            symbols.Update(new Ccm2Symbol { ID = 1, QID = "Q1" });
            Assert.True(symbols.Exsits("Q1"));
            Assert.False(symbols.Exsits("Q2"));

            var footprints = new Ccm2FootprintList();
            footprints.Update(new Ccm2Footprint { ID = 2, QID = "F1" });
            Assert.True(footprints.Exsits("F1"));
            Assert.False(footprints.Exsits("F2"));
        }

        [Fact]
        public void Footprint_search_refuses_a_name_that_would_take_its_address_past_2048_characters()
        {
            var request = new GetFootprintsSearchByRequest();
            var name = new string('a', 100);
            // AddName keeps accepting 100-character names until it returns false, which leaves the
            // request as full as it can get.
            while (request.AddName(name)) { }

            Assert.True(request.ToUri().Length <= 2048);
            // The refused name would not have fitted, so the address is longer than 2048 − 100 − 6
            // = 1942 characters.
            Assert.True(request.ToUri().Length > 2048 - 100 - "&name=".Length);
        }

        [Fact]
        public void Id_reply_keeps_a_value_that_is_not_a_number_as_no_id()
        {
            var ids = ResponseIds.CreateOrNull(Json("{\"Q1\":5,\"Q2\":\"none\"}"));

            Assert.Equal(5, ids.Ids["Q1"]);
            // The id of a value that is not a number is null.
            Assert.Null(ids.Ids["Q2"]);
            Assert.Equal("Q1", ids.Qids[5]);
            // Only numeric ids get a reverse entry in Qids.
            Assert.Single(ids.Qids);
        }
    }
}
