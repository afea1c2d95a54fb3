/*
 * Seeds callerDocCursor with an empty Common and selecteddocuType with a null string. It then
 * builds Args named after this form and passes them to __SetupArgs.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public RecordNotesFormPart_E2()
        {
            callerDocCursor = new Common();
            selecteddocuType = PredefinedFunctions.GetNullString();
            Args args = new Args();
            args.name("RecordNotesFormPart_E2");
            this.__SetupArgs(args);
        }
    }
}
