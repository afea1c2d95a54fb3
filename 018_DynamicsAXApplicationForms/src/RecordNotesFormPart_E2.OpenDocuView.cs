/*
 * Marks the caller form as the last activated form in the infolog, then opens document handling.
 * It uses the passed note's referenced record, or callerDocCursor when no note is given.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public void openDocuView(DocuRef _docuRef, bool _useDefaultDocuRef = true)
        {
            // With the default flag, any passed _docuRef is replaced by a null cursor, so
            // callerDocCursor is used.
            if (_useDefaultDocuRef)
            {
                _docuRef = new DocuRef();
                _docuRef.SetNullCursor();
            }
            ((Info)XppObjectBase.GetInfologVar()).setLastActivatedForm(callerFormRun);
            Common callerDocCursor = this.callerDocCursor;
            if (TrueFalseHelper.TrueFalse(_docuRef))
            {
                callerDocCursor = _docuRef.refCommon();
            }
            DocuRef_ettachnotes_Extension.openDocHandling_E2(callerDocCursor, callerFormRun);
        }
    }
}
