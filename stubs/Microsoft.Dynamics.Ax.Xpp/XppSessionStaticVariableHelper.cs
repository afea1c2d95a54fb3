// Stand-in for the host: the per-session store of X++ static variables.
using System.Collections.Concurrent;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class XppSessionStaticVariableHelper
    {
        private static readonly ConcurrentDictionary<string, object> store = new ConcurrentDictionary<string, object>();

        public static string GetKey(long _typeHandle, int _index) { return _typeHandle + ":" + _index; }
        public static object GetObjectInSession(string _key) { store.TryGetValue(_key, out object v); return v; }
        public static void SetObjectInSession(string _key, object _value) { store[_key] = _value; }
    }
}
