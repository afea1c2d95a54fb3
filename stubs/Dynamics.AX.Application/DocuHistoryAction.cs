// Stand-in for the host: DocuHistoryAction (the actions DocuHistory logs (stored numbers as the add-on reads them: 9 is a copy)).
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    /// <summary>The actions DocuHistory logs (stored numbers as the add-on reads them: 9 is a copy).</summary>
    public enum DocuHistoryAction
    {
        Created = 0,
        Modified = 2,
        Deleted = 3,
        Copied = 9,
    }
}
