// Stand-in for the host: SetEnumerator, the X++ Set collection (string elements without case) and its enumerator.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class SetEnumerator : XppObjectBase
    {
        private readonly List<object> items;
        private int position = -1;

        internal SetEnumerator(List<object> _items) { items = _items.ToList(); }

        public bool Movenext() { position++; return position < items.Count; }
        public bool MoveNext() { return Movenext(); }
        public object Current() { return position >= 0 && position < items.Count ? items[position] : null; }
        public void reset() { position = -1; }
    }
}
