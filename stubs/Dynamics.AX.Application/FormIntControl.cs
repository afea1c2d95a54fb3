// Stand-in for the host: a control holding an integer.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormIntControl : FormControl
    {
        public FormIntControl()
        {
        }

        public FormIntControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual int value() { object v = BoundValue(); return v == null ? 0 : Convert.ToInt32(v); }
        public virtual int value(int _value) { SetBoundValue(_value); return value(); }

        internal override void SetValueFromHost(object _value) { value(_value is string s ? PredefinedFunctions.str2int(s) : Convert.ToInt32(_value ?? 0)); }
    }
}
