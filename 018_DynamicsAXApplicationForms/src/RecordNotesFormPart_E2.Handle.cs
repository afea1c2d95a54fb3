/*
 * Reports FormRun's class id as this form's handle.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public override int handle()
        {
            return RecordNotesFormPart_E2.formRunClassId;
        }
    }
}
