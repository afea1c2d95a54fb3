using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class DragDropTableModuleList_E2
    {
        // The form's TmpTableName_E2 data source: __InitMember sets it.
        public FormDataSource TmpTableName_E2_ds;
    }
}
