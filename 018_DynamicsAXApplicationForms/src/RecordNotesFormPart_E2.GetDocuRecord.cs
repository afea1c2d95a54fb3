/*
 * Returns the current DocuRef cursor, typed as Common.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public Common getDocuRecord()
        {
            return DocuRef;
        }
    }
}
