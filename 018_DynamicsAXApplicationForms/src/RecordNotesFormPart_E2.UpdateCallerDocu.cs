/*
 * Refreshes callerDocCursor from the caller form when there is one. It then retargets Common to
 * the caller's document record and shows that record's identifiers in RecordTxt.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public void updateCallerDocu()
        {
            if (callerFormRun != null)
            {
                callerDocCursor = FormRun_E2_Extension.DocCursor_E2(callerFormRun);
            }
            Common = this.getCallerDocu();
            RecordTxt.text(DragDropRecordID_E2.construct(Common).getIdentifiers());
        }
    }
}
