// Stand-in for the host: marks a design-time property that names a data source.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignPropertyDataSourceAttribute : Attribute
    {
        public FormDesignPropertyDataSourceAttribute() { }
        public FormDesignPropertyDataSourceAttribute(string _name) { }
    }
}
