// Stand-in for the host: a picture control; a click runs its clicked.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormWindowControl : FormControl
    {
        public FormWindowControl()
        {
        }

        public FormWindowControl(IntPtr _handle) : base(_handle)
        {
        }

        private string image = "";
        public virtual void clicked() { }
        public virtual string imageName(string _name) { image = _name ?? ""; return image; }
        public virtual string imageName() { return image; }

        internal override void HostClicked() { clicked(); }
    }
}
