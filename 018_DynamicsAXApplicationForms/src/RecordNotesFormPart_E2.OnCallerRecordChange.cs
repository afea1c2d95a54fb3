/*
 * Handles selection changes on the caller's data source, which init subscribes to. It snapshots
 * callerDocCursor and refreshes it. The note tags and the notes query reload only when the RecId
 * changed.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public void onCallerRecordChange(FormDataSource sender, FormDataSourceEventArgs e)
        {
            Common lastcallerDocu = new Common();
            if (callerFormRun == null)
            {
                // Without a caller FormRun, updateCallerDocu leaves callerDocCursor alone, so it
                // is synced from Common before and after the refresh.
                callerDocCursor.data(Common);
            }
            lastcallerDocu.data(callerDocCursor);
            this.updateCallerDocu();
            if (callerFormRun == null)
            {
                callerDocCursor.data(Common);
            }
            // Check if caller docu changed
            // This means any caller context has changed to a new record
            if (callerDocCursor.RecId != lastcallerDocu.RecId)
            {
                TagGenerator_Notes_E2_Extension.initializeCursorNoteTags(Common);
                DocuRef_ds.executeQuery();
            }
        }
    }
}
