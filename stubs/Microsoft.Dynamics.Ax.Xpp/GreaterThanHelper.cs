// Stand-in for the host: X++'s greater-than.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class GreaterThanHelper
    {
        public static bool GreaterThan(object _left, object _right) { return exprNode.Compare(_left, _right) > 0; }
    }
}
