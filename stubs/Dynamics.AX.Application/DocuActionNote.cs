// Stand-in for the host: DocuActionNote, the action of note documents (the text is in DocuRef.Notes).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuActionNote : DocuAction
    {
        public static readonly int __k_DocuActionNoteId = PredefinedFunctions.ClassName2Id("DocuActionNote");
    }
}
