/*
 * Base class for pluggable list sources. Each implementation opens a named list at a site and web
 * and returns it as an IList.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using KpiFrame.Model;

namespace KpiFrame.Provider
{
    public abstract class ListServiceProvider : ProviderBase
    {

        #region [==== Abstract Methods ====]

        public abstract IList Connect(Uri siteUri, string relativeWebUrl, string listName);

        #endregion
    }
}
