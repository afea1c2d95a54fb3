// Stand-in for the host: X++'s truth of a value (a record is true when found, a number when not zero).
using System;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class TrueFalseHelper
    {
        public static bool TrueFalse(object _value)
        {
            switch (_value)
            {
                case null: return false;
                case bool b: return b;
                case Common c: return c.RecId != 0;
                case string s: return s.Length > 0;
                case Enum e: return Convert.ToInt64(e) != 0;
                case int i: return i != 0;
                case long l: return l != 0;
                case decimal m: return m != 0;
                case double d: return d != 0;
                case Date dt: return !dt.IsNull;
                case utcdatetime u: return !u.IsNull;
                case Guid g: return g != Guid.Empty;
                case object[] c2: return c2.Length > 0;
                default: return true;
            }
        }
    }
}
