// Names that the 019 pieces of TagGenerator_E2 and its callers use for members that the pieces hold under other names.
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;
    using System.Threading;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        // optional-parameter overload (019 .2:320 calls parmisDocuCopy(bool))
        public virtual bool parmisDocuCopy(bool _isDocuCopy) { return this.parmisDocuCopy(_isDocuCopy, false); }
    }
}
