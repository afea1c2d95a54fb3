// Stand-in for the host: CLR interop helpers (the last CLR exception of the session, null checks).

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class CLRInterop : XppObjectBase
    {
        private static System.Exception lastException;

        public static void setCLRException(System.Exception _exception) { lastException = _exception; }
        public static System.Exception getLastException() { return lastException; }
        public static bool isNull(object _object) { return _object == null; }
    }
}
