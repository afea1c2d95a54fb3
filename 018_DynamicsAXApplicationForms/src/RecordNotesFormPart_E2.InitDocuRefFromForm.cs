/*
 * The add-note handler calls this just before each insert. Its body is empty.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public void initDocuRefFromForm(DocuRef _docuRef, Common _selectedRecord)
        {
        }
    }
}
