// Stand-in for the host: Map_Extension, the add method of the Map class (inserts a key and value).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class Map_Extension
    {
        public static Map add(Map _map, object _key, object _value)
        {
            _map.insert(_key, _value);
            return _map;
        }
    }
}
