/*
 * Handles selection changes by refreshing the notes only when the changed data source is on the
 * same table as the sender form's document cursor.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public void onCallerRecordChangeSub(FormDataSource sender, FormDataSourceEventArgs e)
        {
            Common callerDocu = sender.cursor();
            // This local variable shadows the callerFormRun field and leaves the field unchanged.
            FormRun callerFormRun = (FormRun)sender.formRun();
            Common callerControlDirty = callerFormRun.docCursor();
            if (callerDocu.TableId == callerControlDirty.TableId)
            {
                this.updateCallerDocu();
                DocuRef_ds.executeQuery();
            }
        }
    }
}
