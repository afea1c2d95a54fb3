// Stand-in for the host: a group of buttons.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormButtonGroupControl : FormControl
    {
        public FormButtonGroupControl()
        {
        }

        public FormButtonGroupControl(IntPtr _handle) : base(_handle)
        {
        }

    }
}
