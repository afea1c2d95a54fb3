// Stand-in for the host: the empty container.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class ContainerHelper
    {
        public static readonly object[] connull = new object[0];
    }
}
