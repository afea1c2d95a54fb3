// Stand-in for the host: MapEnumerator, the X++ Map collection (keys kept in order, string keys without case) and its enumerator.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class MapEnumerator : XppObjectBase
    {
        private readonly List<KeyValuePair<object, object>> items;
        private int position = -1;

        internal MapEnumerator(List<KeyValuePair<object, object>> _items) { items = _items.ToList(); }

        public bool Movenext() { position++; return position < items.Count; }
        public bool MoveNext() { return Movenext(); }
        public object currentKey() { return position >= 0 && position < items.Count ? items[position].Key : null; }
        public object currentValue() { return position >= 0 && position < items.Count ? items[position].Value : null; }
        public object Current() { return currentKey(); }
        public void reset() { position = -1; }
    }
}
