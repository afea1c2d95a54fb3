// Stand-in for the host: ListEnumerator, the X++ List collection and its enumerator and iterator.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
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
}
