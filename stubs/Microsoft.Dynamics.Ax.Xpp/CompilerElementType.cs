// Stand-in for the host: CompilerElementType, the attributes the X++ compiler puts on generated code.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum CompilerElementType
    {
        Class = 0,
        Table = 1,
        Form = 2,
        FORM = 2,
        AxTable = 1,
    }
}
