// Stand-in for the host: a tab of an action pane.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormActionPaneTabControl : FormControl
    {
        public FormActionPaneTabControl()
        {
        }

        public FormActionPaneTabControl(IntPtr _handle) : base(_handle)
        {
        }

    }
}
