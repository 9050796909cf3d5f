/*
 * Restricts a provider collection to WaxDataProviderBase instances: Add rejects null and other
 * provider types, so the name indexer and CopyTo can hand back typed providers without further
 * checks.
 */
using System;
using System.Configuration.Provider;

namespace Wax.Provider
{
    public class WaxDataProviderCollection : ProviderCollection
    {
        public override void Add(ProviderBase provider)
        {
            if (provider == null)
                throw new ArgumentNullException("provider", "The provider parameter cannot be null.");
    
            if (!(provider is WaxDataProviderBase))
                throw new ArgumentException
                    ("The provider parameter must be of type WaxDataProviderBase.", "provider");
    
            base.Add(provider);
        }
    
        /// <summary>
        /// Hides the base indexer; a name not in the collection gives null.
        /// </summary>
        public new WaxDataProviderBase this[string name]
        {
            get { return (WaxDataProviderBase)base[name]; }
        }
    
        public void CopyTo(WaxDataProviderBase[] array, int index)
        {
            base.CopyTo(array, index);
        }
    }
}
