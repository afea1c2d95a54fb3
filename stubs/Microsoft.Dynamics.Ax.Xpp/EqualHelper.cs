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

    public static class LessThanHelper
    {
        public static bool LessThan(object _left, object _right) { return exprNode.Compare(_left, _right) < 0; }
    }

    public static class GreaterThanHelper
    {
        public static bool GreaterThan(object _left, object _right) { return exprNode.Compare(_left, _right) > 0; }
    }

    public static class PlusHelper
    {
        /// <summary>Appends to a container (container + value) or adds strings and numbers.</summary>
        public static object[] Plus(object[] _container, object _value)
        {
            object[] add = _value as object[] ?? new object[] { _value };
            object[] result = new object[(_container?.Length ?? 0) + add.Length];
            _container?.CopyTo(result, 0);
            add.CopyTo(result, _container?.Length ?? 0);
            return result;
        }

        public static string Plus(string _left, object _right) { return (_left ?? "") + CastHelper.ObjectToString(_right); }
    }

    public static class ContainerHelper
    {
        public static readonly object[] connull = new object[0];
    }

    public static class EdtHelper
    {
        public static string GetEdtStringTruncated(string _value, string _edtName) { return _value ?? ""; }
    }

    public static class LabelHelper
    {
        /// <summary>Gives the label's id back as its text (no label files are loaded in the stand-in).</summary>
        public static string GetLabel(string _module, string _labelId) { return _labelId; }
    }

    /// <summary>The exception that an X++ throw raises.</summary>
    public class XppException : System.Exception
    {
        public int ExceptionValue { get; }
        public XppException(int _value, string _message) : base(_message) { ExceptionValue = _value; }
    }

    public static class XppExceptions
    {
        public static System.Exception Throw(int _exception) { return new XppException(_exception, global::Dynamics.AX.Application.Info.LastMessage()); }
        public static System.Exception Throw(object _exception) { return new XppException(CastHelper.ObjectToInt(_exception), global::Dynamics.AX.Application.Info.LastMessage()); }
    }
}
