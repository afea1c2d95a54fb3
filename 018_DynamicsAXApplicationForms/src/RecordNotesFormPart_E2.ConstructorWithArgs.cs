/*
 * Applies the same field defaults as the parameterless constructor but uses the caller-supplied
 * args. __SetupArgs names them only when they carry no object.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public RecordNotesFormPart_E2(xArgs _formArgs)
        {
            callerDocCursor = new Common();
            selecteddocuType = PredefinedFunctions.GetNullString();
            this.__SetupArgs(_formArgs);
        }
    }
}
