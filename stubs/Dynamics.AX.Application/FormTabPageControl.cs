// Stand-in for the host: a page of a tab, or a fast tab that can be expanded and collapsed.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormTabPageControl : FormControl
    {
        public FormTabPageControl()
        {
        }

        public FormTabPageControl(IntPtr _handle) : base(_handle)
        {
        }

        private bool expanded = true;
        public virtual void expand() { expanded = true; }
        public virtual void collapse() { expanded = false; }
        public virtual bool isExpanded() { return expanded; }
        public virtual void pageActivated() { }
        public virtual string caption(string _caption) { return label(_caption); }
        public virtual string caption() { return label(); }
    }
}
