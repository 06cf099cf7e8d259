/*
 * Checks how service replies are read from JSON: the workspace list, the CPM project peek, the CBM
 * project id reply and the RS price reply. Missing members take defaults, null list entries are
 * dropped, and an absent section or a null body yields null instead of an empty object.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Soap.Account;
using Renrano.Utility;
using Xunit;

namespace Renrano.Soap.Tests
{
    /// <summary>
    /// How the service replies are read: missing members, empty entries and absent sections.
    /// </summary>
    public class ReplyParsingTests
    {
        /// <summary>
        /// Subclasses the reply only to reach its protected _from_json from a string.
        /// </summary>
        sealed class WorkspacesReply : WorkspacesResponse
        {
            public WorkspacesReply(string json)
            {
                _from_json(new Utf8JsonToken(Encoding.UTF8.GetBytes(json)));
            }
        }

        static Utf8JsonToken Json(string json) => new Utf8JsonToken(Encoding.UTF8.GetBytes(json));

        [Fact]
        public void Workspace_list_drops_empty_entries_and_defaults_missing_members()
        {
            var reply = new WorkspacesReply("[{\"Workspace\":\"w1\",\"Name\":\"Team\",\"CCM\":true,\"CPM\":true}, null, {\"Workspace\":\"w2\"}]");

            Assert.Equal(2, reply.WorkspaceIds.Length);
            Assert.Equal("w1", reply.WorkspaceIds[0].Workspace);
            Assert.True(reply.WorkspaceIds[0].CCM);
            // CBM is missing from the first entry, so it reads false.
            Assert.False(reply.WorkspaceIds[0].CBM);
            Assert.True(reply.WorkspaceIds[0].CPM);
            Assert.Equal("w2", reply.WorkspaceIds[1].Workspace);
            // A missing Name reads as an empty string, not null.
            Assert.Equal(string.Empty, reply.WorkspaceIds[1].Name);
            Assert.False(reply.WorkspaceIds[1].CCM);

            // An empty body leaves the list unset rather than empty.
            Assert.Null(new WorkspacesReply("null").WorkspaceIds);
        }

        [Fact]
        public void Project_peek_gives_the_default_time_to_a_section_without_one_and_null_to_an_absent_section()
        {
            var peek = CPM.Peek.CreateOrNull(Json("{\"ITEM_KEY\":{},\"FILE_KEY\":{\"UPDATED_AT_KEY\":\"2024-05-01T10:00:00\"}}"));

            // The item section is present but empty, so both of its times fall back to
            // DEFAULT_UPDATE_TIME.
            Assert.Equal(CPM.Helper.DEFAULT_UPDATE_TIME, peek.CadItemUpdatedAt);
            Assert.Equal(CPM.Helper.DEFAULT_UPDATE_TIME, peek.CadItemRevisionUpdatedAt);
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), peek.CadFileUpdatedAt);
            // The export section is absent, so its time stays null.
            Assert.Null(peek.CadExportUpdatedAt);

            Assert.Null(CPM.Peek.CreateOrNull(Json("null")));
        }

        /// <summary>
        /// A project the service could not match comes back with a value that is no number: it is
        /// kept with no number, and only matched projects get a reverse entry.
        /// </summary>
        [Fact]
        public void Project_id_reply_keeps_an_unmatched_project_without_a_reverse_entry()
        {
            var ids = new CBM.ResponseIds(Json("{\"P1\":7,\"P2\":\"none\"}"));

            Assert.Equal(7, ids.Ids["P1"]);
            Assert.Null(ids.Ids["P2"]);
            Assert.Equal("P1", Assert.Single(ids.Qids).Value);
        }

        [Fact]
        public void Price_reply_keeps_the_break_prices_of_each_product()
        {
            var reply = RS.ProductPriceQueryResponse.ToProductPriceQueryResponse(Json(
                "{\"productPriceCollection\":[{\"productNumber\":\"123-456\",\"catalogueBreakPriceCollection\":" +
                "[{\"quantity\":1,\"priceNoTax\":3},{\"quantity\":10,\"priceNoTax\":2}]}]}"));

            var price = Assert.Single(reply.ProductPriceCollection);
            Assert.Equal("123-456", price.ProductNumber);
            Assert.Equal(new[] { 1, 10 }, price.CatalogueBreakPriceCollection.Select(b => b.Quantity));
            // Integer prices in the JSON are read as decimals.
            Assert.Equal(new[] { 3m, 2m }, price.CatalogueBreakPriceCollection.Select(b => b.PriceNoTax));
        }
    }
}
