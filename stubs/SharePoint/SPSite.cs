// Stand-in for the SharePoint server object model (no registry serves it): a site whose webs and
// lists are XML files below the folder named by the appSetting SharePoint.DataFolder.
using System;
using System.Configuration;
using System.IO;

namespace Microsoft.SharePoint
{
    public class SPSite : IDisposable
    {
        private readonly Uri url;

        public SPSite(string requestUrl)
        {
            url = new Uri(requestUrl);
        }

        /// <summary>
        /// Opens the web at a URL relative to the site; its lists are the XML files in the
        /// matching folder below the data folder.
        /// </summary>
        public SPWeb OpenWeb(string strUrl)
        {
            string webPath = (url.AbsolutePath.TrimEnd('/') + "/" + (strUrl ?? string.Empty).Trim('/')).Trim('/');
            string dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationManager.AppSettings["SharePoint.DataFolder"]);
            return new SPWeb(Path.Combine(dataFolder, webPath));
        }

        /// <summary>
        /// Makes an absolute URL of a server-relative one.
        /// </summary>
        public string MakeFullUrl(string strUrl)
        {
            return new Uri(url, strUrl).ToString();
        }

        public void Dispose()
        {
        }
    }
}
