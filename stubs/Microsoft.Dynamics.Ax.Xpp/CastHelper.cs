// Stand-in for the host: the conversions that compiled X++ uses.
using System;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class CastHelper
    {
        public static string ObjectToString(object _value) { return _value == null ? "" : _value is string s ? s : _value.ToString(); }
        public static bool ToBoolean(object _value) { return TrueFalseHelper.TrueFalse(_value); }
        public static Common ObjectToCommon(object _value) { return _value as Common; }
        public static object[] ObjectToContainer(object _value) { return _value as object[] ?? ContainerHelper.connull; }
        public static int ObjectToInt(object _value) { return _value == null ? 0 : _value is string s ? (int.TryParse(s, out int i) ? i : 0) : Convert.ToInt32(_value is Enum ? Convert.ToInt64(_value) : _value); }
        public static long ObjectToInt64(object _value) { return _value == null ? 0 : _value is string s ? (long.TryParse(s, out long l) ? l : 0) : Convert.ToInt64(_value); }
        public static decimal ObjectToReal(object _value) { return _value == null ? 0m : Convert.ToDecimal(_value); }
        public static Date ObjectToDate(object _value) { return _value is Date d ? d : _value is DateTime t ? new Date(t) : default(Date); }
        public static utcdatetime ObjectToDateTime(object _value) { return _value is utcdatetime u ? u : _value is DateTime t ? new utcdatetime(t) : default(utcdatetime); }
        public static int RealToInt(decimal _value) { return (int)Math.Truncate(_value); }
        public static int RealToInt(double _value) { return (int)Math.Truncate(_value); }
    }
}
