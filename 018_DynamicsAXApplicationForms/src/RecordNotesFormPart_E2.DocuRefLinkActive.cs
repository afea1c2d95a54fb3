/*
 * linkActive is overridden with an empty body, so no base link refresh runs. Notes reload only
 * through explicit executeQuery calls.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private partial class DocuRefDataSource
        {
            public override void linkActive()
            {
            }
        }
    }
}
