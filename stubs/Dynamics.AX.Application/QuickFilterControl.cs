// Stand-in for the host: a quick filter over a grid: filtering narrows the grid data source to the rows whose column holds the text.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class QuickFilterControl : FormControl
    {
        public QuickFilterControl()
        {
        }

        public QuickFilterControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual string targetControlName() { return build()?.Property("TargetControlName", "") ?? ""; }

        /// <summary>Filters the target grid data source on the default column (or the given one).</summary>
        public virtual void HostFilter(string _text, string _column = "")
        {
            FormControl target = formRun()?.design().controlName(targetControlName());
            FormDataSource ds = target?.dataSourceObject();
            string column = _column != "" ? _column : build()?.Property("DefaultColumnName", "") ?? "";
            FormControl columnControl = column == "" ? null : formRun()?.design().controlName(column);
            string field = columnControl != null && columnControl.dataField() != "" ? columnControl.dataField() : column;
            if (ds != null && field != "")
            {
                ds.SetQuickFilter(field, _text);
            }
        }
    }
}
