// Stand-in for the host: an action pane (the strip of buttons of a form).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormActionPaneControl : FormControl
    {
        public FormActionPaneControl()
        {
        }

        public FormActionPaneControl(IntPtr _handle) : base(_handle)
        {
        }

        private FormActionPaneStyle paneStyle;
        public virtual FormActionPaneStyle style(FormActionPaneStyle _style) { paneStyle = _style; return paneStyle; }
        public virtual FormActionPaneStyle style() { return paneStyle; }

    }
}
