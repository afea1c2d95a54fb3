// Stand-in for the host: marks a method of a control class as a command that the control's client side can call.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormCommandAttribute : Attribute
    {
        public string Name { get; }
        public FormCommandAttribute(string _name) { Name = _name; }
        public FormCommandAttribute(string _name, bool _hasReturnValue) { Name = _name; }
        public FormCommandAttribute(string _name, bool _hasReturnValue, string _argumentName) { Name = _name; }
    }
}
