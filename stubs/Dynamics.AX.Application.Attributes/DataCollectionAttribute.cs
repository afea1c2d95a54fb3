// Stand-in for the host: DataCollectionAttribute, the attributes of X++ code (extension, event handler and wrapping attributes).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DataCollectionAttribute : Attribute
    {
        public DataCollectionAttribute(object _type) { }
        public DataCollectionAttribute(object _type, string _name) { }
    }
}
