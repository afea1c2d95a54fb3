// Stand-in for the host: ListIterator, the X++ List collection and its enumerator and iterator.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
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
