// Stand-in for the host: Set, the X++ Set collection (string elements without case) and its enumerator.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>
    /// Enumerates and packs in insertion order, where X++'s Set gives its elements sorted.
    /// </summary>
    public class Set : XppObjectBase
    {
        internal readonly List<object> items = new List<object>();
        private readonly Types type;

        public Set(Types _type) { type = _type; }

        public bool add(object _value) { if (@in(_value)) return false; items.Add(_value); return true; }
        public bool @in(object _value) { return items.Exists(i => EqualHelper.Equal(i, _value)); }
        public bool remove(object _value) { int i = items.FindIndex(x => EqualHelper.Equal(x, _value)); if (i < 0) return false; items.RemoveAt(i); return true; }
        public int elements() { return items.Count; }
        public bool empty() { return items.Count == 0; }
        public SetEnumerator getEnumerator() { return new SetEnumerator(items); }
        public object[] pack() { return items.ToArray(); }
    }
}
