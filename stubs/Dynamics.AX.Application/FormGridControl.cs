// Stand-in for the host: a grid over a data source.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormGridControl : FormControl
    {
        public FormGridControl()
        {
        }

        public FormGridControl(IntPtr _handle) : base(_handle)
        {
        }

        private int gridScrollbars = 1;
        public static readonly int __k_FormGridControlId = HostMetadata.ClassId("FormGridControl");
        public virtual int scrollbars(int _value) { gridScrollbars = _value; return gridScrollbars; }
        public virtual int scrollbars() { return gridScrollbars; }
        public virtual int sort(SortOrder _order) { return 1; }
    }
}
