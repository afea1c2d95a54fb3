// Stand-in for the host: binNode (a binary operator: 13 and, 14 or, 18 ==, 19 !=, 20 <, 21 <=, 22 >, 23 >=).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>A binary operator: 13 and, 14 or, 18 ==, 19 !=, 20 &lt;, 21 &lt;=, 22 &gt;, 23 &gt;=.</summary>
    public class binNode : exprNode
    {
        private readonly exprNode left;
        private readonly exprNode right;
        private readonly int op;

        public binNode(exprNode _left, exprNode _right, int _op)
        {
            left = _left;
            right = _right;
            op = _op;
        }

        public override object Evaluate()
        {
            switch (op)
            {
                case 13: return IsTrue(left.Evaluate()) && IsTrue(right.Evaluate());
                case 14: return IsTrue(left.Evaluate()) || IsTrue(right.Evaluate());
                case 18: return Compare(left.Evaluate(), right.Evaluate()) == 0;
                case 19: return Compare(left.Evaluate(), right.Evaluate()) != 0;
                case 20: return Compare(left.Evaluate(), right.Evaluate()) < 0;
                case 21: return Compare(left.Evaluate(), right.Evaluate()) <= 0;
                case 22: return Compare(left.Evaluate(), right.Evaluate()) > 0;
                case 23: return Compare(left.Evaluate(), right.Evaluate()) >= 0;
                default: throw new NotSupportedException("Operator " + op);
            }
        }
    }
}
