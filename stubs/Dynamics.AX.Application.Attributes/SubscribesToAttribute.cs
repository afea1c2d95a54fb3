// Stand-in for the host: SubscribesToAttribute (marks a static method as a subscriber of a host delegate).
using System;

namespace Dynamics.AX.Application.Attributes
{
    /// <summary>Marks a static method as a subscriber of a host delegate.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SubscribesToAttribute : Attribute
    {
        public SubscribesToAttribute(string _type, string _delegate) { }
    }
}
