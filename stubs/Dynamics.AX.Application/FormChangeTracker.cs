// Stand-in for the host: the change tracker of an add-on control (its properties are tied to the form through it).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormChangeTracker : XppObjectBase
    {
        public FormChangeTracker(FormRun _formRun)
        {
            FormRun = _formRun;
        }

        public FormRun FormRun { get; internal set; }
    }
}
