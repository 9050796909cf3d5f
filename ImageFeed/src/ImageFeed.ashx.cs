/*
 * Builds a Media RSS 2.0 feed from the SharePoint list named by the request. PopulateRss fills the
 * channel from the list's title, default view URL, description and the current time, then appends
 * one item per list item. The List property caches the resolved list, so the channel and every
 * item read the same list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Globalization;
using RssToolkit.Rss;
using Microsoft.SharePoint;

public class ImageFeed : MediaRssHttpHandlerBase
{
        #region private fields
        private SPList list;
        #endregion private fields

        #region properties

        private SPList List
        {
            get
            {
                if (list == null)
                {
                    // The list is resolved once from the "listId" request parameter, the list's ID,
                    // and then reused for the channel and every item.
                    list = SPContext.Current.Web.Lists[new Guid(Context.Request.Params["listId"])];
                }
                return list;
            }
        }

        private SPSite Site
        {
            get
            {
                return SPContext.Current.Site;
            }
        }

        #endregion properties
 
        protected override void PopulateRss(string channelName, string userName)
        {
            Rss.Channel = new MediaRssChannel();
            Rss.Version = "2.0";

            Rss.Channel.Title = List.Title;
            Rss.Channel.Link = Site.MakeFullUrl(List.DefaultViewUrl);
            Rss.Channel.Description = new MediaRssDescription();
            Rss.Channel.Description.Text = List.Description;
            Rss.Channel.PubDate = DateTime.Now.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture); // RFC821 format mandated by RSS.
            Rss.Channel.LastBuildDate = DateTime.Now.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture); // RFC821 format mandated by RSS.
            // RSS ttl is counted in minutes, so readers may refresh after one minute.
            Rss.Channel.TimeToLive = "1";
            Rss.Channel.Items = new List<MediaRssItem>();
            
            foreach (SPListItem item in List.Items)
            {
                MediaRssItem rssItem = new MediaRssItem();
                rssItem.Title = item.Title;
                rssItem.Description = Convert.ToString(item["Description"], CultureInfo.InvariantCulture);
                rssItem.Link = Site.MakeFullUrl(item.Url);
                rssItem.Content = new MediaRssContent();
                // The content type is fixed for every item and is not read from the list item.
                rssItem.Content.Type = "image/png";
                // The link and the content URL are the same absolute URL, built from the item's
                // relative URL.
                rssItem.Content.Url = Site.MakeFullUrl(item.Url);
                Rss.Channel.Items.Add(rssItem);
            }
        }
}
