using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class NotePreview_E2
    {
        // The form's DocuRef data source: __InitMember sets it, the note methods query through it.
        public FormDataSource DocuRef_ds;
    }
}
