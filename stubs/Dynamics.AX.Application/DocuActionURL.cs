// Stand-in for the host: DocuActionURL, the action of link documents (the address is in DocuRef.Notes).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuActionURL : DocuAction
    {
        public static readonly int __k_DocuActionURLId = PredefinedFunctions.ClassName2Id("DocuActionURL");
    }
}
