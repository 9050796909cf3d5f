// Stand-in for the SharePoint server object model (no registry serves it): the site and web of
// the current web request, the web being the folder of the requested page.
using System.Web;

namespace Microsoft.SharePoint
{
    public class SPContext
    {
        private readonly SPSite site;
        private readonly SPWeb web;

        private SPContext(HttpRequest request)
        {
            site = new SPSite(request.Url.GetLeftPart(System.UriPartial.Authority) + request.ApplicationPath);
            web = site.OpenWeb(VirtualPathUtility.GetDirectory(request.AppRelativeCurrentExecutionFilePath).TrimStart('~'));
        }

        /// <summary>
        /// The context of the current request; null outside one.
        /// </summary>
        public static SPContext Current
        {
            get { return HttpContext.Current == null ? null : new SPContext(HttpContext.Current.Request); }
        }

        public SPSite Site
        {
            get { return site; }
        }

        public SPWeb Web
        {
            get { return web; }
        }
    }
}
