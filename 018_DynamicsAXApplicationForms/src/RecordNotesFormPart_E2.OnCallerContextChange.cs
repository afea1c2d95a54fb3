/*
 * Refreshes the notes after a context change in the caller, but only while the caller stays on the
 * table recorded in callerTable. If no caller table is known yet, init runs first. skipRefresh is
 * raised when the selected control's data source and the document cursor are on different tables,
 * or when the document cursor's table differs from callerTable.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public void onCallerContextChange(FormRun sender, string _controlName, bool _useDefaultControlName = true)
        {
            if (_useDefaultControlName)
            {
                _controlName = "";
            }
            if (callerTable == 0)
            {
                // callerTable 0 means init found no caller record, so init runs again here.
                this.init();
            }
            FormControl selectedControl = sender.selectedControl();
            if (selectedControl != null)
            {
                FormDataSource controlDs = selectedControl.dataSourceObject();
                if (controlDs != null)
                {
                    Common controlDirty = controlDs.cursor();
                    Common senderDirty = sender.docCursor();
                    if (controlDirty.TableId != senderDirty.TableId)
                    {
                        // This case means focus is on a data source other than the document
                        // cursor's, so the refresh is skipped.
                        skipRefresh = true;
                    }
                }
            }
            // Check if only the record changed
            // This means the table context has not changed and we can simply refresh the data
            Common senderCursor = sender.docCursor();
            // Example: with callerTable set to table A, a document cursor on table B skips the
            // refresh. An empty cursor is not checked.
            if (TrueFalseHelper.TrueFalse(senderCursor) && senderCursor.TableId != callerTable)
            {
                skipRefresh = true;
            }
            if (!skipRefresh)
            {
                this.updateCallerDocu();
                DocuRef_ds.executeQuery();
            }
            // The flag is reset so it never carries into the next event.
            skipRefresh = false;
        }
    }
}
