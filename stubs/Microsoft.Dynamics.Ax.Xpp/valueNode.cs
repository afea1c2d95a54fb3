// Stand-in for the host: valueNode (A constant of a where clause).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>A constant of a where clause.</summary>
    public class valueNode : exprNode
    {
        private readonly object value;

        public valueNode(object _value)
        {
            value = _value;
        }

        public override object Evaluate()
        {
            return value;
        }
    }
}
