// Stand-in for the host: extended data type helpers (string length).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class EdtHelper
    {
        public static string GetEdtStringTruncated(string _value, string _edtName) { return _value ?? ""; }
    }
}
