// Stand-in for the host: a binding of a control property to a value source.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormBinding : XppObjectBase
    {
        public virtual object getValue(FormRun _formRun) { return null; }
    }
}
