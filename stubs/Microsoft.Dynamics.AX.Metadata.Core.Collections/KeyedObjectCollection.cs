// Stand-in for the host: a metadata collection of named items (by index and by name).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.AX.Metadata.Core.Collections
{
    public class KeyedObjectCollection<T> : IKeyedObjectCollection, IEnumerable<T>
    {
        private readonly List<T> items = new List<T>();
        private readonly Func<T, string> key;

        public KeyedObjectCollection(Func<T, string> _key)
        {
            key = _key;
        }

        public int Count => items.Count;
        public object getObject(int _index) { return _index >= 0 && _index < items.Count ? (object)items[_index] : null; }
        public void Add(T _item) { items.Add(_item); }
        public T this[string _name] => items.FirstOrDefault(i => string.Equals(key(i), _name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
