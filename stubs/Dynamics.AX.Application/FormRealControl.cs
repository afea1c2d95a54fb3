// Stand-in for the host: a control holding a real number.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Reads and writes a decimal through the bound value, with null read as 0.
    /// </summary>
    public class FormRealControl : FormControl
    {
        public FormRealControl()
        {
        }

        public FormRealControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual decimal realValue() { object v = BoundValue(); return v == null ? 0m : Convert.ToDecimal(v); }
        public virtual decimal realValue(decimal _value) { SetBoundValue(_value); return realValue(); }

        internal override void SetValueFromHost(object _value) { realValue(Convert.ToDecimal(_value ?? 0m, System.Globalization.CultureInfo.InvariantCulture)); }
    }
}
