// Stand-in for the host: marks a method as a handler of an event of a form control.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormControlEventHandlerAttribute : Attribute
    {
        public FormControlEventHandlerAttribute(string _control, Dynamics.AX.Application.FormControlEventType _type) { }
    }
}
