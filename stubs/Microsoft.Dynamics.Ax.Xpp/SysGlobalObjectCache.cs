// Stand-in for the host: the global object cache, scoped by name, keyed by containers.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>
    /// Entries stay until they are removed or cleared, where the host's cache may evict entries
    /// when it is full.
    /// </summary>
    public class SysGlobalObjectCache : XppObjectBase
    {
        private static readonly Dictionary<string, object[]> store = new Dictionary<string, object[]>();

        private static string Key(string _scope, object[] _key)
        {
            return _scope.ToLowerInvariant() + "|" + string.Join("|", (_key ?? new object[0]).Select(k => k is object[] c ? "[" + Key("", c) + "]" : CastHelper.ObjectToString(k).ToLowerInvariant()));
        }

        public object[] find(string _scope, object[] _key)
        {
            lock (store)
            {
                return store.TryGetValue(Key(_scope, _key), out object[] v) ? v : ContainerHelper.connull;
            }
        }

        public bool insert(string _scope, object[] _key, object[] _value)
        {
            lock (store)
            {
                store[Key(_scope, _key)] = _value;
                return true;
            }
        }

        public bool remove(string _scope, object[] _key)
        {
            lock (store)
            {
                return store.Remove(Key(_scope, _key));
            }
        }

        public void clear(string _scope)
        {
            lock (store)
            {
                foreach (string k in store.Keys.Where(k => k.StartsWith(_scope.ToLowerInvariant() + "|")).ToList())
                {
                    store.Remove(k);
                }
            }
        }

        /// <summary>Empties the whole cache (a fresh host session).</summary>
        public static void ClearAll()
        {
            lock (store)
            {
                store.Clear();
            }
        }
    }
}
