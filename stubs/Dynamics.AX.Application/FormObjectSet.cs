// Stand-in for the host: the base of a form's data sets (a form data source is one).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormObjectSet : XppObjectBase
    {
        public FormObjectSet()
        {
        }

        public FormObjectSet(System.IntPtr _handle)
        {
        }

        public virtual Common cursor() { return null; }
    }
}
