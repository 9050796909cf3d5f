/*
 * Reads the KpiFrame.ListService configuration section, builds every configured
 * ListServiceProvider, and exposes the collection and the default provider through static
 * properties. This runs in the static field initializer on first use of the class. Any
 * configuration error then surfaces wrapped in a TypeInitializationException.
 */
using System;
using System.Linq;
using System.Configuration.Provider;
using System.Web.Configuration;
using System.Configuration;

namespace KpiFrame.Provider
{
    public static class ListService
    {
        #region [ Fields ]

        /// <summary>
        /// Set inside InitializeProviderCollection during static initialization. It has no
        /// initializer of its own, so nothing resets it after that call.
        /// </summary>
        private static ListServiceProvider defaultProvider;
        private static ListServiceProviderCollection providerCollection = InitializeProviderCollection();
        #endregion

        #region [ Methods ]

        private static ListServiceProviderCollection InitializeProviderCollection()
        {
            try
            {
                ListServiceConfiguration section =
                    (ListServiceConfiguration)ConfigurationManager.GetSection("KpiFrame.ListService");
                if (section == null)
                    throw new ConfigurationErrorsException("No KpiFrame.ListService found in your configuration file.");

                if (section.Providers == null)
                    throw new ConfigurationErrorsException("No KpiFrame.ListService found in your configuration file.");

                if (section.DefaultProvider == null || section.Providers.Count < 1)
                    throw new ProviderException("You must specify a valid default provider.");

                providerCollection = new ListServiceProviderCollection();
                // Creates one instance per provider entry and adds it to the collection. Each type
                // must derive from ListServiceProvider.
                ProvidersHelper.InstantiateProviders(section.Providers, providerCollection, typeof(ListServiceProvider));
                // Locks the collection so no provider can be added after initialization.
                providerCollection.SetReadOnly();

                // The indexer returns null for an unknown name. That case is reported below with
                // the file and line of the defaultProvider attribute.
                defaultProvider = providerCollection[section.DefaultProvider];

                if (defaultProvider == null)
                {
                    throw new ConfigurationErrorsException(
                                "You must specify a default provider for the feature.",
                                section.ElementInformation.Properties["defaultProvider"].Source,
                                section.ElementInformation.Properties["defaultProvider"].LineNumber);
                }
            }
            catch
            {
                throw;
            }
            return providerCollection;
        }

        /// <summary>
        /// Gets the default provider.
        /// </summary>
        public static ListServiceProvider Provider
        {
            get { return defaultProvider; }
        }

        /// <summary>
        /// Gets the providers.
        /// </summary>
        public static ListServiceProviderCollection Providers
        {
            get { return providerCollection; }
        }

        

        #endregion
    }
}
