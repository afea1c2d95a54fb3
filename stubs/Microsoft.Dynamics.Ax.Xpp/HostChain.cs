// Stand-in for the host: the runtime's place in a chain of command (which wrapper of a method runs next), kept per
// object (or per class, for a static method) and per method, as the host keeps it for its own classes' chains.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class HostChain
    {
        private static readonly ConditionalWeakTable<object, Dictionary<string, Stack<int>>> positions = new ConditionalWeakTable<object, Dictionary<string, Stack<int>>>();
        private static readonly object staticKey = new object();

        private static Stack<int> Place(object _instance, string _method)
        {
            Dictionary<string, Stack<int>> map = positions.GetValue(_instance ?? staticKey, k => new Dictionary<string, Stack<int>>());
            lock (map)
            {
                if (!map.TryGetValue(_method, out Stack<int> place))
                {
                    place = new Stack<int>();
                    map[_method] = place;
                }
                return place;
            }
        }

        /// <summary>Whether a call of the method is going through its chain (a next-call then moves along it).</summary>
        public static bool Running(object _instance, string _method)
        {
            return Place(_instance, _method).Count > 0;
        }

        /// <summary>Runs a call of the method from the start of its chain; gives back what the chain gave.</summary>
        public static T Run<T>(object _instance, string _method, Func<T> _first)
        {
            Stack<int> place = Place(_instance, _method);
            place.Push(0);
            try
            {
                return _first();
            }
            finally
            {
                place.Pop();
            }
        }

        /// <summary>The index of the next wrapper that applies to the object (its class or a base of it, where the
        /// chain keeps the wrappers' classes), or -1 when the method's own body is next.</summary>
        public static int Advance(object _instance, string _method, int _count, List<Type> _types = null)
        {
            Stack<int> place = Place(_instance, _method);
            if (place.Count == 0)
            {
                return -1;
            }
            int pos = place.Pop();
            while (_instance != null && _types != null && pos < _count && pos < _types.Count && !_types[pos].IsInstanceOfType(_instance))
            {
                pos++;
            }
            place.Push(pos + 1);
            return pos < _count ? pos : -1;
        }
    }
}
