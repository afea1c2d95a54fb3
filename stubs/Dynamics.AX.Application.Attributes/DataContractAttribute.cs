// Stand-in for the host: DataContractAttribute, the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DataContractAttribute : Attribute
    {
        public DataContractAttribute() { }
        public DataContractAttribute(string _name) { }
    }
}
