// Stand-in for the host: WrappableAttribute, the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class WrappableAttribute : Attribute
    {
        public WrappableAttribute(bool _wrappable) { }
    }
}
