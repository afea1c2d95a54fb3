// Stand-in for the host: a button that runs a form command on its data source (next, previous, first or last record).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormCommandButtonControl : FormButtonControl
    {
        public FormCommandButtonControl()
        {
        }

        public FormCommandButtonControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual int command() { return 0; }

        public override void clicked()
        {
            FormDataSource ds = dataSourceObject() ?? formRun()?.dataSource(1) as FormDataSource;
            switch ((build()?.Property("Command", "") ?? "").ToLowerInvariant())
            {
                case "next": case "nextrecord": ds?.next(); break;
                case "prev": case "previous": case "previousrecord": ds?.prev(); break;
                case "first": case "firstrecord": ds?.first(); break;
                case "last": case "lastrecord": ds?.last(); break;
            }
        }
    }
}
