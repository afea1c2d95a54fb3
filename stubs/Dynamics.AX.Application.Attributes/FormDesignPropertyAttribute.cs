// Stand-in for the host: marks a method of a build class as a design-time property (name, category).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDesignPropertyAttribute : Attribute
    {
        public FormDesignPropertyAttribute(string _name, string _category) { }
        public FormDesignPropertyAttribute(string _name) { }
    }
}
