/*
 * Declares an empty nested helper class, with an empty static constructor, inside the form class.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class DragDropTableSetup_E2 : FormRun
    {
        public class DragDropTableSetup_E2CoCHelper
        {
            static DragDropTableSetup_E2CoCHelper()
            {
            }
        }
    }
}
