/*
 * When the caller form is activated, re-reads the caller record and re-runs the notes query.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public void onCallerActivated(xFormRun sender, FormEventArgs e)
        {
            this.updateCallerDocu();
            DocuRef_ds.executeQuery();
        }
    }
}
