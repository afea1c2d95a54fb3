// Stand-in for the host: marks a method of a control class as one of its properties.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormPropertyAttribute : Attribute
    {
        public string Name { get; }
        public FormPropertyAttribute(Dynamics.AX.Application.FormPropertyKind _kind, string _name) { Name = _name; }
        public FormPropertyAttribute(Dynamics.AX.Application.FormPropertyKind _kind, string _name, bool _readOnly) { Name = _name; }
    }
}
