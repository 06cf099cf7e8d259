namespace Renrano.UI.Document.StartupDocument
{
    /// <summary>
    /// Where the start page's topic list finds its entries in the RSS 2.0 documents the topic feeds
    /// (Rest.APIs.rss_*_topics_feed) answer: the same paths and tags the blog list reads.
    /// </summary>
    internal static class TopicsXMLNodeSelector
    {
        public const string XPathItem = "/rss/channel/item";

        public static class DocumentTags
        {
            public static class Item
            {
                public const string Title = "title";
                public const string PubDate = "pubDate";
                public const string Category = "category";
                public const string Link = "link";
            }
        }
    }

    /// <summary>
    /// The category names of the topic feeds that choose a topic's icon. The url categories are the
    /// category parts of the feeds' addresses (Rest: releasenotes, maintenance); the others are
    /// written in the same form. An entry of any other category gets the plain icon.
    /// </summary>
    internal static class KtsProperties
    {
        public const string urlCategory_Info = "info";
        public const string urlCategory_Event = "event";
        public const string urlCategory_Release = "releasenotes";
        public const string urlCategory_Bug = "maintenance";
        public const string urlCategory_Important = "important";

        public static class TopicsCategory
        {
            public const string Important = "Important";
            public const string HowToUse = "HowToUse";
        }
    }
}
