// Stand-in for the host: a control holding a date.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormDateControl : FormControl
    {
        public FormDateControl()
        {
        }

        public FormDateControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual Microsoft.Dynamics.Ax.Xpp.AxShared.Date dateValue() { object v = BoundValue(); return v is Microsoft.Dynamics.Ax.Xpp.AxShared.Date d ? d : PredefinedFunctions.GetNullDate(); }
        public virtual Microsoft.Dynamics.Ax.Xpp.AxShared.Date dateValue(Microsoft.Dynamics.Ax.Xpp.AxShared.Date _value) { SetBoundValue(_value); return dateValue(); }
    }
}
