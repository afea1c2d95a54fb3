// Stand-in for the host: the expression nodes of a compiled select statement's where clause.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>A node of a where clause, evaluated against the buffers' current rows.</summary>
    public abstract class exprNode
    {
        public abstract object Evaluate();

        /// <summary>Compares two values as the host's SQL does: numbers and enums by value, strings without case.</summary>
        public static int Compare(object left, object right)
        {
            left = Normalize(left);
            right = Normalize(right);
            if (left is string || right is string)
            {
                return string.Compare(left?.ToString() ?? "", right?.ToString() ?? "", StringComparison.OrdinalIgnoreCase);
            }
            if (left is decimal || right is decimal || left is double || right is double)
            {
                return Convert.ToDecimal(left ?? 0m).CompareTo(Convert.ToDecimal(right ?? 0m));
            }
            if (left is long || right is long)
            {
                return Convert.ToInt64(left ?? 0L).CompareTo(Convert.ToInt64(right ?? 0L));
            }
            if (left is IComparable comparable && right != null && left.GetType() == right.GetType())
            {
                return comparable.CompareTo(right);
            }
            if (left == null && right == null)
            {
                return 0;
            }
            return EqualHelper.Equal(left, right) ? 0 : string.CompareOrdinal(left?.ToString(), right?.ToString());
        }

        private static object Normalize(object value)
        {
            switch (value)
            {
                case Enum e: return Convert.ToInt64(e);
                case bool b: return b ? 1L : 0L;
                case int i: return (long)i;
                case short s: return (long)s;
                case byte by: return (long)by;
                case uint ui: return (long)ui;
                case Guid g: return g.ToString();
                default: return value;
            }
        }

        public static bool IsTrue(object value)
        {
            return TrueFalseHelper.TrueFalse(value);
        }
    }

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
