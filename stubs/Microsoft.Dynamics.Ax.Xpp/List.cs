// Stand-in for the host: the X++ List collection and its enumerator and iterator.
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
        public object[] pack() { return items.ToArray(); }
        public bool @in(object _value) { return items.Exists(i => EqualHelper.Equal(i, _value)); }
        public override string ToString() { return string.Join(",", items); }
    }

    public class ListEnumerator : XppObjectBase
    {
        private readonly List<object> items;
        private int position = -1;

        internal ListEnumerator(List<object> _items) { items = _items; }

        public bool Movenext() { position++; return position < items.Count; }
        public bool MoveNext() { return Movenext(); }
        public bool moveNext() { return Movenext(); }
        public object Current() { return position >= 0 && position < items.Count ? items[position] : null; }
        public object current() { return Current(); }
        public void reset() { position = -1; }
    }

    public class ListIterator : XppObjectBase
    {
        private readonly List<object> items;
        private int position;

        public ListIterator(List _list) { items = _list.items; }

        public bool more() { return position < items.Count; }
        public void next() { position++; }
        public object value() { return more() ? items[position] : null; }
        public void begin() { position = 0; }
        public void delete() { if (more()) items.RemoveAt(position); }
        public bool More() { return more(); }
        public void Next() { next(); }
        public object Value() { return value(); }
    }
}
