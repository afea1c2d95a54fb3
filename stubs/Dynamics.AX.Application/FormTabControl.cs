// Stand-in for the host: a tab of pages.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Only stores the active page number, starting at 1.
    /// </summary>
    public class FormTabControl : FormControl
    {
        public FormTabControl()
        {
        }

        public FormTabControl(IntPtr _handle) : base(_handle)
        {
        }

        private int activePage = 1;
        public virtual int tab(int _page) { activePage = _page; return activePage; }
        public virtual int tab() { return activePage; }
    }
}
