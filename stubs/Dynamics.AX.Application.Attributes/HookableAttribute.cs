// Stand-in for the host: HookableAttribute, the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class HookableAttribute : Attribute
    {
        public HookableAttribute(bool _hookable) { }
    }
}
