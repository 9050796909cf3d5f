/*
 * Maps the KpiFrame.ListService configuration section: a providers collection and the name of the
 * default provider.
 */
using System.Configuration;

namespace KpiFrame.Provider
{
    public class ListServiceConfiguration : ConfigurationSection
    {
        [ConfigurationProperty("providers")]
        public ProviderSettingsCollection Providers
        {
            get { return (ProviderSettingsCollection)this["providers"]; }
        }

        /// <summary>
        /// Omitting the attribute yields SharePointListService. An explicitly empty value fails the
        /// length validator.
        /// </summary>
        [ConfigurationProperty("defaultProvider", DefaultValue = "SharePointListService")]
        [StringValidator(MinLength = 1)]
        public string DefaultProvider
        {
            get { return (string)this["defaultProvider"]; }
            set { this["defaultProvider"] = value; }
        }
    }
}
