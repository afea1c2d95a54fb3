// Stand-in for the host: OptionalParameterGeneratedMethodAttribute, the attributes the X++ compiler puts on generated code.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute
    {
    }
}
