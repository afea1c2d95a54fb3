// Stand-in for the host: CLR interop helpers (the last CLR exception of the session, null checks).

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class CLRInterop : XppObjectBase
    {
        private static System.Exception lastException;

        public static void setCLRException(System.Exception _exception) { lastException = _exception; }
        public static System.Exception getLastException() { return lastException; }
        public static bool isNull(object _object) { return _object == null; }

        /// <summary>Calls a public method of a CLR object by name with the arguments (the first method of that name and argument count).</summary>
        public static object MakeReflectionCall(object _object, string _methodName, object[] _args)
        {
            _args = _args ?? new object[0];
            System.Reflection.MethodInfo method = System.Linq.Enumerable.FirstOrDefault(_object.GetType().GetMethods(),
                m => m.Name == _methodName && m.GetParameters().Length == _args.Length);
            if (method == null)
            {
                throw new System.MissingMethodException(_object.GetType().Name, _methodName);
            }
            return method.Invoke(method.IsStatic ? null : _object, _args);
        }
    }
}
