// Stand-in for the host: PostHandlerForAttribute (marks a static method as a handler run after (Post) or before (Pre) a host method).
using System;

namespace Dynamics.AX.Application.Attributes
{
    /// <summary>Marks a static method as a handler run after (Post) or before (Pre) a host method.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class PostHandlerForAttribute : Attribute
    {
        public PostHandlerForAttribute(string _type, string _method) { }
    }
}
