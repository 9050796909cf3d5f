// Stand-in for the RSS toolkit's Media RSS document classes (no registry serves the toolkit).
using System.Collections.Generic;

namespace RssToolkit.Rss
{
    public class MediaRss
    {
        public string Version { get; set; }

        public MediaRssChannel Channel { get; set; }
    }

    public class MediaRssChannel
    {
        public string Title { get; set; }

        public string Link { get; set; }

        public MediaRssDescription Description { get; set; }

        public string PubDate { get; set; }

        public string LastBuildDate { get; set; }

        public string TimeToLive { get; set; }

        public List<MediaRssItem> Items { get; set; }
    }

    public class MediaRssDescription
    {
        public string Text { get; set; }
    }

    public class MediaRssItem
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public string Link { get; set; }

        public MediaRssContent Content { get; set; }
    }

    public class MediaRssContent
    {
        public string Type { get; set; }

        public string Url { get; set; }
    }
}
