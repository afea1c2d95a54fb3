/*
 * Returns the record whose notes are shown. When the caller's class id equals FormRun's, that is
 * the caller's DocCursor_E2 record. Otherwise it is the form's own Common cursor, which is also
 * the result when there is no caller.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public Common getCallerDocu()
        {
            Common callerDocu = Common;
            XppObjectBase x = this.args().caller();
            if (x != null)
            {
                if (PredefinedFunctions.classidget(x, PredefinedFunctions.ClassName2Id("Object")) == FormRun.__k_FormRunId)
                {
                    FormRun frx = x as FormRun;
                    callerDocu = FormRun_E2_Extension.DocCursor_E2(frx);
                }
            }
            return callerDocu;
        }
    }
}
