// Stand-in for the host: SysFormRun, helpers on running forms.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysFormRun : FormRun
    {
        /// <summary>Whether the form's class has a method of that name.</summary>
        public static bool hasMethod(object _formRun, string _method)
        {
            return Global.formHasMethod(_formRun, _method);
        }
    }
}
