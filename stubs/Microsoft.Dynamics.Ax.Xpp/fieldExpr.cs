// Stand-in for the host: fieldExpr (A field of a buffer of the statement, read from the buffer's current row).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>A field of a buffer of the statement, read from the buffer's current row.</summary>
    public class fieldExpr : exprNode
    {
        private readonly Common buffer;
        private readonly int fieldId;

        public fieldExpr(Common _buffer, int _fieldId)
        {
            buffer = _buffer;
            fieldId = _fieldId;
        }

        public override object Evaluate()
        {
            return buffer.Field(fieldId);
        }
    }
}
