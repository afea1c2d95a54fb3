// Stand-in for the host: X++'s less-than.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class LessThanHelper
    {
        public static bool LessThan(object _left, object _right) { return exprNode.Compare(_left, _right) < 0; }
    }
}
