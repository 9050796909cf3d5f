using System;
using System.Collections.Generic;
using KpiFrame.Provider;
using Microsoft.SharePoint;

namespace KpiFrame.Sharepoint
{
    public class SharePointListService : ListServiceProvider
    {
        #region [==== Wrapper Methods ====]
        public override IList Connect(Uri siteUri, string relativeWebUrl, string listName)
        {
            using (SPSite site = new SPSite(siteUri.ToString()))
            using (SPWeb web = site.OpenWeb(relativeWebUrl))
            {
                // The site and web are disposed on return, so the wrapper reads the list's values
                // as it is made.
                return new SharePointList(web.Lists[listName]);
            }
        }
        #endregion
    }
}
