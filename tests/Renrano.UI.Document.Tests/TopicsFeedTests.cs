using System.Linq;
using System.Net;
using System.IO;
using System.Text;
using Renrano.UI.Document.StartupDocument;
using Renrano.Utility.Http;
using Xunit;
using Topics = Renrano.UI.Document.StartupDocument.StartUpVisualDocument2_TopicsView;

namespace Renrano.UI.Document.Tests
{
    /// <summary>
    /// The start page's topic lists: what they take from a feed answer (the answer as Rest hands it on).
    /// </summary>
    public class TopicsFeedTests
    {
        /// <summary>Reaches the list view models' feed reading rule.</summary>
        private sealed class Feed : Topics.TopicsViewModel
        {
            public static Topics.TopicModel[] Read(HttpTemporaryResponse res)
                => GetItemsFormRssResponse(res).Cast<Topics.TopicModel>().ToArray();
        }

        /// <summary>
        /// A feed answer as Rest hands it on. Under Mono the answer can't be read from a live HttpWebResponse
        /// (its IsMutuallyAuthenticated is not implemented there), so the body is read from a stream and the
        /// status that the response constructor would copy is set on it.
        /// </summary>
        private static HttpTemporaryResponse Fetch(int status, string body)
        {
            var res = new HttpTemporaryResponse(new MemoryStream(Encoding.UTF8.GetBytes(body)), "application/rss+xml");
            typeof(HttpTemporaryResponse).GetProperty(nameof(HttpTemporaryResponse.StatusCode))
                .SetValue(res, (HttpStatusCode)status);
            return res;
        }

        private static string Item(string title, string category, string link)
            => "<item><title>" + title + "</title>"
               + (category == null ? "" : "<category>" + category + "</category>")
               + (link == null ? "" : "<link>" + link + "</link>")
               + "<pubDate>Mon, 07 Dec 2026 10:00:00 +0900</pubDate></item>";

        [Fact]
        public void A_feed_gives_the_first_five_complete_entries()
        {
            var rss = "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>t</title>"
                + Item("no link", "info", null)
                + Item("a", "releasenotes", "https://example.org/a")
                + Item("b", "maintenance", "https://example.org/b")
                + Item("no category", null, "https://example.org/x")
                + Item("c", "info", "https://example.org/c")
                + Item("d", "info", "https://example.org/d")
                + Item("e", "something else", "https://example.org/e")
                + Item("f", "info", "https://example.org/f")
                + "</channel></rss>";

            var items = Feed.Read(Fetch(200, rss));

            Assert.Equal(new[] { "a", "b", "c", "d", "e" }, items.Select(i => i.Title));
            Assert.Equal("https://example.org/a", items[0].Url);
            Assert.Equal(Topics.Icons._release, items[0].Icon);
            Assert.Equal(Topics.Icons._unknown, items[4].Icon);
        }

        [Fact]
        public void A_failed_answer_gives_no_entries()
        {
            var rss = "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel>"
                + Item("a", "info", "https://example.org/a") + "</channel></rss>";

            Assert.Empty(Feed.Read(Fetch(404, rss)));
        }
    }
}
