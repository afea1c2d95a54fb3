// Stand-in for the host: a group of controls.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormGroupControl : FormControl
    {
        public FormGroupControl()
        {
        }

        public FormGroupControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual string caption(string _caption) { return label(_caption); }
        public virtual string caption() { return label(); }
    }
}
