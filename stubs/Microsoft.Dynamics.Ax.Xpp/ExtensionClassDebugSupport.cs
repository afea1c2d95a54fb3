// Stand-in for the host: the debugger's view of the extension classes on an object (none here).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type _type, object _object) { return null; }
    }
}
