/*
 * Passes activation and deactivation of the form straight to the base FormRun without changing
 * them.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public override void activate(bool _active)
        {
            base.activate(_active);
        }
    }
}
