// Stand-in for the host: DataMemberAttribute, the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DataMemberAttribute : Attribute
    {
        public DataMemberAttribute() { }
        public DataMemberAttribute(string _name) { }
    }
}
