// Stand-in for the host: labels by id (no label files are loaded: a label id is its own text).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysLabel : XppObjectBase
    {
        public static string labelId2String(string _labelId) { return _labelId ?? ""; }
        public static string labelId2String(string _labelId, string _language) { return _labelId ?? ""; }
    }
}
