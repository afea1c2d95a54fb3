// Stand-in for the host: whether a configuration key is on in the saved system setup.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DictConfigurationKey : XppObjectBase
    {
        /// <summary>Key 0 (none) is always on; a key never saved is on.</summary>
        public static bool enabledById(int _configurationKeyId)
        {
            ConfigurationKeySet set = new ConfigurationKeySet();
            set.loadSystemSetup();
            return _configurationKeyId == 0 || set.enabled(_configurationKeyId);
        }
    }
}
