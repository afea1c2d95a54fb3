// Stand-in for the host: XppEventHandlerCalledWhen, the arguments handed to pre and post event handlers of a method.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum XppEventHandlerCalledWhen
    {
        Pre = 0,
        Post = 1,
    }
}
