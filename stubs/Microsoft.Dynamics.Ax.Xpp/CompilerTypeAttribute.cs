// Stand-in for the host: CompilerTypeAttribute, the attributes the X++ compiler puts on generated code.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType _type) { }
    }
}
