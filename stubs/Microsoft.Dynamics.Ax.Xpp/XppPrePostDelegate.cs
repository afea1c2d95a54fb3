// Stand-in for the host: XppPrePostDelegate, the arguments handed to pre and post event handlers of a method.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public delegate void XppPrePostDelegate(XppPrePostArgs _args);
}
