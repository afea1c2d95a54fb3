// Stand-in for the host: names the control that a build class describes at design time.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignControlAttribute : Attribute
    {
        public string Name { get; }
        public FormDesignControlAttribute(string _name) { Name = _name; }
    }
}
