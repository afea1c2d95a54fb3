// Stand-in for the host: a control holding a 64-bit integer.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormInt64Control : FormControl
    {
        public FormInt64Control()
        {
        }

        public FormInt64Control(IntPtr _handle) : base(_handle)
        {
        }

        public virtual long value() { object v = BoundValue(); return v == null ? 0 : Convert.ToInt64(v); }
        public virtual long value(long _value) { SetBoundValue(_value); return value(); }

        internal override void SetValueFromHost(object _value) { value(_value is string s ? PredefinedFunctions.str2int64(s) : Convert.ToInt64(_value ?? 0L)); }
    }
}
