// Stand-in for the RSS toolkit's Media RSS handler base (no registry serves the toolkit): a
// handler that has its subclass fill a channel and writes it as RSS 2.0 with Media RSS content.
using System.Web;
using System.Xml;

namespace RssToolkit.Rss
{
    public abstract class MediaRssHttpHandlerBase : IHttpHandler
    {
        private const string MediaNamespace = "http://search.yahoo.com/mrss/";
        private readonly MediaRss rss = new MediaRss();
        private HttpContext context;

        public bool IsReusable
        {
            get { return false; }
        }

        protected HttpContext Context
        {
            get { return context; }
        }

        protected MediaRss Rss
        {
            get { return rss; }
        }

        protected abstract void PopulateRss(string channelName, string userName);

        public void ProcessRequest(HttpContext context)
        {
            this.context = context;
            PopulateRss(context.Request.Params["channel"], context.User == null ? null : context.User.Identity.Name);
            context.Response.ContentType = "text/xml";
            using (XmlWriter writer = XmlWriter.Create(context.Response.Output, new XmlWriterSettings { Indent = true }))
            {
                Write(writer);
            }
        }

        private void Write(XmlWriter writer)
        {
            MediaRssChannel channel = rss.Channel;
            writer.WriteStartElement("rss");
            writer.WriteAttributeString("version", rss.Version);
            writer.WriteAttributeString("xmlns", "media", null, MediaNamespace);
            writer.WriteStartElement("channel");
            writer.WriteElementString("title", channel.Title);
            writer.WriteElementString("link", channel.Link);
            writer.WriteElementString("description", channel.Description == null ? null : channel.Description.Text);
            writer.WriteElementString("pubDate", channel.PubDate);
            writer.WriteElementString("lastBuildDate", channel.LastBuildDate);
            writer.WriteElementString("ttl", channel.TimeToLive);
            foreach (MediaRssItem item in channel.Items)
            {
                writer.WriteStartElement("item");
                writer.WriteElementString("title", item.Title);
                writer.WriteElementString("description", item.Description);
                writer.WriteElementString("link", item.Link);
                if (item.Content != null)
                {
                    writer.WriteStartElement("content", MediaNamespace);
                    writer.WriteAttributeString("url", item.Content.Url);
                    writer.WriteAttributeString("type", item.Content.Type);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
