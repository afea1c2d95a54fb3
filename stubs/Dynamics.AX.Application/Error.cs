// Stand-in for the host: the standard error messages of the Error class.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Error : XppObjectBase
    {
        public static string missingParameter(object _caller) { return "A required parameter is missing" + (_caller == null ? "." : ": " + _caller.GetType().Name + "."); }
        public static string wrongUseOfFunction(string _function) { return "Function " + _function + " has been incorrectly called."; }
    }
}
