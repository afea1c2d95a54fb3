using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class DragDropTableSetup_E2
    {
        // The form's DragDropTagSetupTable_E2 data source: __InitMember sets it, updateForm and GenerateMissing use it.
        public FormDataSource DragDropTagSetupTable_E2_ds;
    }
}
