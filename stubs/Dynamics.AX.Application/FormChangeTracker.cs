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

        /// <summary>The property sets tied to this tracker (their values are what reaches the browser).</summary>
        public System.Collections.Generic.List<FormPropertySet> PropertySets { get; } = new System.Collections.Generic.List<FormPropertySet>();
    }
}
