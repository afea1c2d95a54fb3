/*
 * Chooses the record a new note attaches to, for a given caller form. For CustCollections it
 * prefers the cursor of the data source behind the selected control, and falls back to
 * DocCursor_E2 when there is no control or data source or the cursor is empty. Every other form
 * name goes straight to DocCursor_E2. A null caller yields a new, empty Common.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private Common getDocumentCursor(FormRun _callerFormRun)
        {
            Common retVal = new Common();
            if (_callerFormRun != null)
            {
                switch (_callerFormRun.name())
                {
                    case "CustCollections":
                        FormControl selectedControl = _callerFormRun.selectedControl();
                        FormDataSource datasource = null;
                        if (selectedControl != null)
                        {
                            datasource = selectedControl.dataSourceObject();
                        }
                        if (datasource != null)
                        {
                            retVal = datasource.cursor();
                        }
                        // An empty buffer counts as false here. For example, a selected control
                        // whose data source has no current row triggers the fallback.
                        if (!TrueFalseHelper.TrueFalse(retVal))
                        {
                            retVal = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
                        }
                        break;
                    default:
                        retVal = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
                        break;
                }
            }
            return retVal;
        }
    }
}
