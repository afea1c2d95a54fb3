/*
 * Passes task codes to the base FormRun and returns its result unchanged.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public override int task(int _p1)
        {
            int ret = base.task(_p1);
            return ret;
        }
    }
}
