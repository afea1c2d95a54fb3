// Stand-in for the host: a check box; its value is 0 or 1.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The value comes from the bound field or from a value the control keeps; host input "1",
    /// "yes" or "true" (any case) checks the box, and any other string clears it.
    /// </summary>
    public class FormCheckBoxControl : FormControl
    {
        public FormCheckBoxControl()
        {
        }

        public FormCheckBoxControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual int value() { object v = BoundValue(); return v == null ? 0 : v is bool b ? (b ? 1 : 0) : Convert.ToInt32(v); }
        public virtual int value(int _value) { SetBoundValue(_value); return value(); }
        public virtual bool @checked() { return value() != 0; }
        public virtual bool @checked(bool _value) { value(_value ? 1 : 0); return @checked(); }

        internal override void SetValueFromHost(object _value) { value(_value is string s ? (s == "1" || s.Equals("yes", StringComparison.OrdinalIgnoreCase) || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0) : Convert.ToInt32(_value ?? 0)); }
    }
}
