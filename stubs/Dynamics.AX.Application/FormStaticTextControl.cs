// Stand-in for the host: a control that shows a text.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormStaticTextControl : FormControl
    {
        public FormStaticTextControl()
        {
        }

        public FormStaticTextControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual string text() { object v = BoundValue(); return v?.ToString() ?? ""; }
        public virtual string text(string _text) { SetBoundValue(_text ?? ""); return text(); }
    }
}
