/*
 * Reports FormRun's class id as this form's kernel handle.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public override int kernelhandle()
        {
            return RecordNotesFormPart_E2.formRunClassId;
        }
    }
}
