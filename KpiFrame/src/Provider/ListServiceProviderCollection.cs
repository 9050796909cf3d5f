/*
 * Provider collection that accepts only ListServiceProvider instances, so the typed indexer and
 * CopyTo can cast without further checks.
 */
namespace KpiFrame.Provider {
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Configuration.Provider;

    #endregion

    public class ListServiceProviderCollection : ProviderCollection {
        #region Public Methods

        /// <summary>
        /// A null provider raises ArgumentNullException and any other provider type raises
        /// ArgumentException, before the base collection stores anything.
        /// </summary>
        public override void Add(ProviderBase provider) {
            if (provider == null)
                throw new ArgumentNullException(
                    "provider", "The provider parameter cannot be null.");

            if (!(provider is ListServiceProvider))
                throw new ArgumentException(
                "The provider parameter must be of type ListServiceProvider.",
                "provider");

            base.Add(provider);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Hides the base indexer so callers get the typed provider without casting.
        /// </summary>
        public new ListServiceProvider this[string name] {
            get { return (ListServiceProvider)base[name]; }
        }

        public void CopyTo(ListServiceProvider[] array, int index) {
            base.CopyTo(array, index);
        }

        #endregion
    }
}
