// Stand-in for the host: PreHandlerForAttribute, the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PreHandlerForAttribute : Attribute
    {
        public PreHandlerForAttribute(string _type, string _method) { }
    }
}
