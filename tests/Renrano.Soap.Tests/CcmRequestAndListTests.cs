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

            Assert.EndsWith("/pmm/symbol_models/search?name_eq=R%201&name_eq=C2", request.ToUri());
        }
    }
}
