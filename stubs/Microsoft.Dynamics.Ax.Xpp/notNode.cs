// Stand-in for the host: notNode (the negation of a node).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The negation of a node.</summary>
    public class notNode : exprNode
    {
        private readonly exprNode operand;

        public notNode(exprNode _operand)
        {
            operand = _operand;
        }

        public override object Evaluate()
        {
            return !IsTrue(operand.Evaluate());
        }
    }
}
