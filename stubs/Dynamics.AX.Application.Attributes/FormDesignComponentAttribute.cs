// Stand-in for the host: names a design-time component of a build class.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignComponentAttribute : Attribute
    {
        public FormDesignComponentAttribute(string _name) { }
    }
}
