// Stand-in for the host: ExtensionOfAttribute (marks a class as a chain-of-command extension of the named class, table or form).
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
}
