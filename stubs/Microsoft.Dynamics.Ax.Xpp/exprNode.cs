// Stand-in for the host: exprNode (A node of a where clause, evaluated against the buffers' current rows).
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
}
