namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static RecordNotesFormPart_E2()
        {
            try
            {
                RecordNotesFormPart_E2.formRunClassId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.RecordNotesFormPart_E2");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
    }
}
