/*
 * Passes control selection to the base FormRun and returns its result.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public override bool selectControl(FormControl _control)
        {
            return base.selectControl(_control);
        }
    }
}
