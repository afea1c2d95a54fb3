// Stand-in for the host: List, the X++ List collection and its enumerator and iterator.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class List : XppObjectBase
    {
        internal readonly List<object> items = new List<object>();
        private readonly Types type;

        public List(Types _type) { type = _type; }

        public Types typeId() { return type; }
        public object addEnd(object _value) { items.Add(_value); return _value; }
        public object addStart(object _value) { items.Insert(0, _value); return _value; }
        public int elements() { return items.Count; }
        public bool empty() { return items.Count == 0; }
        public ListEnumerator getEnumerator() { return new ListEnumerator(items); }
        /// <summary>
        /// The items alone; the X++ List's pack also stores version, type and count ahead of them.
        /// </summary>
        public object[] pack() { return items.ToArray(); }
        public bool @in(object _value) { return items.Exists(i => EqualHelper.Equal(i, _value)); }
        public override string ToString() { return string.Join(",", items); }
    }
}
