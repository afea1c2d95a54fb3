// Stand-in for the host: DocuActionArchive, the action of file types whose files are archived (the standard "File" type).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuActionArchive : DocuActionFile
    {
        public static readonly int __k_DocuActionArchiveId = PredefinedFunctions.ClassName2Id("DocuActionArchive");
    }
}
