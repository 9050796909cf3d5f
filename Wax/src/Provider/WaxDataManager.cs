/*
 * Loads the Wax.Data.Configuration section once, on first use of the type, builds a read-only
 * collection of providers from it and picks the default provider by name. Both results sit in
 * static fields behind static read-only properties, so no instance is ever needed. A missing
 * section, a missing or empty provider list or an unknown default name throws during type
 * initialization.
 */
using System;
using System.Configuration.Provider;
using System.Configuration;
using System.Security.Principal;
using System.Security.Permissions;
using System.Web;
using System.Web.Configuration;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.Management;

namespace Wax.Provider
{
    // The class constructor is private so that the class WaxDataManager
    // is only used through its static members.
    public sealed class WaxDataManager
    {
        /// <summary>
        /// Static initializers run in textual order, so this call also fills defaultProvider; that
        /// field must keep having no initializer, or its initializer would run afterwards and
        /// overwrite the value.
        /// </summary>
        private static
           WaxDataProviderCollection providerCollection = InitializeProviderCollection();

        private static WaxDataProviderBase defaultProvider;

        private WaxDataManager()
        {
        }

        private static WaxDataProviderCollection InitializeProviderCollection()
        {
            try
            {
                WaxDataProviderConfiguration configuration =
                    (WaxDataProviderConfiguration)ConfigurationManager.GetSection("Wax.Data.Configuration");

                if (configuration == null)
                    throw new ConfigurationErrorsException("No Wax.Data.Configuration found in your configuration file.");

                if (configuration.Providers == null)
                    throw new ConfigurationErrorsException("No Wax.Data.Configuration found in your configuration file.");

                if (configuration.DefaultProvider == null || configuration.Providers.Count < 1)
                    throw new ProviderException("You must specify a valid default provider.");

                providerCollection = new WaxDataProviderCollection();
                // Fills the collection with each configured provider through
                // WaxDataProviderCollection.Add, which rejects any that are not
                // WaxDataProviderBase; SetReadOnly then blocks further changes.
                ProvidersHelper.InstantiateProviders(configuration.Providers, providerCollection, typeof(WaxDataProviderBase));
                providerCollection.SetReadOnly();

                // The typed indexer gives null for a name that is not in the collection, which
                // leads to the error below pointing at the source file and line of the
                // defaultProvider attribute.
                defaultProvider = providerCollection[configuration.DefaultProvider];
                if (defaultProvider == null)
                {
                    throw new ConfigurationErrorsException(
                        "You must specify a default provider for the feature.",
                        configuration.ElementInformation.Properties["defaultProvider"].Source,
                        configuration.ElementInformation.Properties["defaultProvider"].LineNumber);
                }
            }
            catch
            {
                throw;
            }

            //return our provider collection
            return providerCollection;
        }

        public static WaxDataProviderBase Provider
        {
            get
            {
                return defaultProvider;
            }
        }

        public static WaxDataProviderCollection Providers
        {
            get
            {
                return providerCollection;
            }
        }
    }
}
