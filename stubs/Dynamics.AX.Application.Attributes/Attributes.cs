// Stand-in for the host: the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    /// <summary>Marks a class as a chain-of-command extension of the named class, table or form.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ExtensionOfAttribute : Attribute
    {
        public string Name { get; }
        public ExtensionOfAttribute(string _name) { Name = _name; }
        public ExtensionOfAttribute(string _name, string _member) { Name = _name; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class WrappableAttribute : Attribute
    {
        public WrappableAttribute(bool _wrappable) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class HookableAttribute : Attribute
    {
        public HookableAttribute(bool _hookable) { }
    }
}
