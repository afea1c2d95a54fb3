// Stand-in for the host: Map, the X++ Map collection (keys kept in order, string keys without case) and its enumerator.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class Map : XppObjectBase
    {
        /// <summary>
        /// Entries stay in insertion order and are found by linear search, while the X++ Map
        /// enumerates its keys in ascending order.
        /// </summary>
        internal readonly List<KeyValuePair<object, object>> items = new List<KeyValuePair<object, object>>();
        private readonly Types keyType;
        private readonly Types valueType;

        public Map(Types _keyType, Types _valueType) { keyType = _keyType; valueType = _valueType; }

        private int IndexOf(object _key) { return items.FindIndex(p => EqualHelper.Equal(p.Key, _key)); }

        public bool insert(object _key, object _value)
        {
            int i = IndexOf(_key);
            if (i >= 0) { items[i] = new KeyValuePair<object, object>(items[i].Key, _value); return false; }
            items.Add(new KeyValuePair<object, object>(_key, _value));
            return true;
        }

        public bool exists(object _key) { return IndexOf(_key) >= 0; }

        public object lookup(object _key)
        {
            int i = IndexOf(_key);
            if (i < 0) throw new InvalidOperationException("Map.lookup: key not found: " + _key);
            return items[i].Value;
        }

        public bool remove(object _key) { int i = IndexOf(_key); if (i < 0) return false; items.RemoveAt(i); return true; }
        public int elements() { return items.Count; }
        public bool empty() { return items.Count == 0; }
        public MapEnumerator getEnumerator() { return new MapEnumerator(items); }
        public object[] pack() { return items.SelectMany(p => new[] { p.Key, p.Value }).ToArray(); }
    }
}
