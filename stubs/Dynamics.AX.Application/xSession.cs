// Stand-in for the host: the session object; its X++ call stack is the current managed stack's method names.
using System.Diagnostics;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class xSession : XppObjectBase
    {
        /// <summary>The calls on the stack, innermost first, as "Class::method" entries.</summary>
        public static object[] xppCallStack()
        {
            return new StackTrace(1, false).GetFrames()
                .Where(f => f.GetMethod() != null && f.GetMethod().DeclaringType != null)
                .Select(f => (object)(f.GetMethod().DeclaringType.Name + "::" + f.GetMethod().Name))
                .ToArray();
        }
    }
}
