// Stand-in for the host: X++'s + on containers and strings.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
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
        public static long Plus(long _left, long _right) { return _left + _right; }
    }
}
