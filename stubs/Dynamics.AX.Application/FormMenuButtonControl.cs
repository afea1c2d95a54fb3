// Stand-in for the host: a button that drops down a menu of buttons.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormMenuButtonControl : FormControl
    {
        public FormMenuButtonControl()
        {
        }

        public FormMenuButtonControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual string text(string _text) { return label(_text); }
        public virtual string text() { return label(); }
    }
}
