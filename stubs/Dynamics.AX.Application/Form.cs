// Stand-in for the host: Form, the build-time definition of a form: its design (the control tree) and
// its data sources, as read from the form's design file; code may add controls before init.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Form : XppObjectBase
    {
        private string formName;
        private readonly FormBuildDesign buildDesign;
        private readonly List<FormBuildDataSource> dataSources = new List<FormBuildDataSource>();

        public Form()
            : this("")
        {
        }

        public Form(string _name)
        {
            formName = _name ?? "";
            buildDesign = new FormBuildDesign(this);
        }

        public virtual string name() { return formName; }
        public virtual string name(string _name) { formName = _name ?? ""; return formName; }
        public virtual FormBuildDesign design() { return buildDesign; }

        public IReadOnlyList<FormBuildDataSource> DataSources => dataSources;

        public virtual FormBuildDataSource dataSource(string _name)
        {
            return dataSources.FirstOrDefault(d => string.Equals(d.name(), _name, StringComparison.OrdinalIgnoreCase));
        }

        public virtual FormBuildDataSource dataSource(object _nameOrIndex)
        {
            return _nameOrIndex is string name ? dataSource(name) : dataSource(Convert.ToInt32(_nameOrIndex));
        }

        public virtual FormBuildDataSource dataSource(int _index)
        {
            return _index >= 1 && _index <= dataSources.Count ? dataSources[_index - 1] : null;
        }

        public virtual int dataSourceCount() { return dataSources.Count; }

        public virtual FormBuildDataSource addDataSource(string _name)
        {
            FormBuildDataSource ds = new FormBuildDataSource(this, _name);
            dataSources.Add(ds);
            return ds;
        }

        /// <summary>Whether the form's class (or the host's FormRun) has a method of that name.</summary>
        public static bool formRunHasMethod(xFormRun _formRun, string _method)
        {
            return Global.formHasMethod(_formRun, _method);
        }

        public FormBuildControl FindControl(string _name)
        {
            return buildDesign.AllControls().FirstOrDefault(c => string.Equals(c.name(), _name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
