// Stand-in for the host: finds the data sources of a running form by name.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormDataHelper : XppObjectBase
    {
        private readonly FormRun formRun;

        public FormDataHelper(FormRun _formRun)
        {
            formRun = _formRun;
        }

        public virtual FormDataSource FindDataSource(string _name)
        {
            return formRun.DataSources.FirstOrDefault(d => string.Equals(d.name(), _name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
