// Stand-in for the host: X++'s equality (strings without case, containers by their elements).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class EqualHelper
    {
        public static bool Equal(object _left, object _right)
        {
            if (_left is object[] a || _right is object[])
            {
                object[] l = _left as object[] ?? new object[0];
                object[] r = _right as object[] ?? new object[0];
                if (l.Length != r.Length) return false;
                for (int i = 0; i < l.Length; i++) if (!Equal(l[i], r[i])) return false;
                return true;
            }
            if (_left is string || _right is string)
            {
                return string.Equals(_left?.ToString() ?? "", _right?.ToString() ?? "", StringComparison.OrdinalIgnoreCase);
            }
            if (_left == null || _right == null)
            {
                return _left == null && _right == null;
            }
            if (IsNumber(_left) && IsNumber(_right))
            {
                return Convert.ToDecimal(_left is Enum ? Convert.ToInt64(_left) : _left) == Convert.ToDecimal(_right is Enum ? Convert.ToInt64(_right) : _right);
            }
            return _left.Equals(_right);
        }

        public static bool Equal(Enum _left, Enum _right) { return Equal((object)_left, (object)_right); }

        private static bool IsNumber(object v)
        {
            return v is Enum || v is int || v is long || v is decimal || v is double || v is short || v is byte || v is uint;
        }
    }
}
