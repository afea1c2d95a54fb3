// Stand-in for the host: CodeAccessPermission, a permission asserted by code for the calls that follow it.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class CodeAccessPermission : XppObjectBase
    {
        [System.ThreadStatic]
        private static List<CodeAccessPermission> asserted;

        public virtual void assert()
        {
            if (asserted == null)
            {
                asserted = new List<CodeAccessPermission>();
            }
            asserted.Add(this);
        }

        /// <summary>Ends the permissions asserted so far.</summary>
        public static void revertAssert()
        {
            asserted?.Clear();
        }
    }
}
