// Stand-in for the host: names an add-on control class: its template, its resources and its build class.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormControlAttribute : Attribute
    {
        public string Name { get; }
        public string Resource { get; }
        public string BuildClassName { get; }
        public FormControlAttribute(string _name, string _resource, string _buildClassName) { Name = _name; Resource = _resource; BuildClassName = _buildClassName; }
    }
}
