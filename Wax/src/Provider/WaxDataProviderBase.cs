using System.Collections.ObjectModel;
using System.Configuration.Provider;

namespace Wax.Provider
{
    /// <summary>
    /// Reads the tests of a script file; the one to use is chosen in configuration through
    /// WaxDataManager.
    /// </summary>
    public abstract class WaxDataProviderBase : ProviderBase
    {
        public abstract Collection<Test> ParseFile(string fileName);
    }
}
