// Stand-in for the host: a set of configuration keys and whether each is on, loaded from and saved to the system setup.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class ConfigurationKeySet : XppObjectBase
    {
        /// <summary>The saved system setup: key id to on/off. A key never saved is on.</summary>
        internal static readonly Dictionary<int, bool> systemSetup = new Dictionary<int, bool>();

        private readonly Dictionary<int, bool> keys = new Dictionary<int, bool>();

        public void loadSystemSetup()
        {
            lock (systemSetup)
            {
                keys.Clear();
                foreach (KeyValuePair<int, bool> key in systemSetup)
                {
                    keys[key.Key] = key.Value;
                }
            }
        }

        public bool enabled(int _configurationKeyId)
        {
            return !keys.TryGetValue(_configurationKeyId, out bool on) || on;
        }

        public bool enabled(int _configurationKeyId, bool _enabled)
        {
            keys[_configurationKeyId] = _enabled;
            return _enabled;
        }

        /// <summary>Packs the set as a container of (id, on) pairs.</summary>
        public object[] pack()
        {
            return keys.SelectMany(k => new object[] { k.Key, k.Value }).ToArray();
        }
    }
}
