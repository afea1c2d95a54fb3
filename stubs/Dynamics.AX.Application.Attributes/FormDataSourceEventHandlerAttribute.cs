// Stand-in for the host: marks a method as a handler of an event of a form data source.
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormDataSourceEventHandlerAttribute : Attribute
    {
        public FormDataSourceEventHandlerAttribute(string _dataSource, Dynamics.AX.Application.FormDataSourceEventType _type) { }
    }
}
