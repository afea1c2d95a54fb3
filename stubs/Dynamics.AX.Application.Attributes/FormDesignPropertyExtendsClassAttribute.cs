// Stand-in for the host: marks a design-time property whose value is a class extending the named one.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignPropertyExtendsClassAttribute : Attribute
    {
        public FormDesignPropertyExtendsClassAttribute(string _className) { }
    }
}
