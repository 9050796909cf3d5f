using System.Configuration;

namespace Wax.Provider
{
    /// <summary>
    /// The Wax.Data.Configuration section: the data providers and the name of the default one.
    /// </summary>
    public class WaxDataProviderConfiguration : ConfigurationSection
    {
        [ConfigurationProperty("providers")]
        public ProviderSettingsCollection Providers
        {
            get { return (ProviderSettingsCollection)this["providers"]; }
        }

        [ConfigurationProperty("defaultProvider")]
        public string DefaultProvider
        {
            get { return (string)this["defaultProvider"]; }
            set { this["defaultProvider"] = value; }
        }
    }
}
