// Stand-in for the host: marks a method as a handler of an event of a data field of a form data source.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDataFieldEventHandlerAttribute : Attribute
    {
        public FormDataFieldEventHandlerAttribute(string _field, Dynamics.AX.Application.FormDataFieldEventType _type) { }
    }
}
