using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class DragDropFormPart_E2
    {
        /// <summary>
        /// onCallerContextChange as the host form's DocuSelect_E2 calls it by name, with the control
        /// name beside the calling form (the form of part 018 takes both); the built part follows the
        /// caller's record the same way whatever the control.
        /// </summary>
        public void onCallerContextChange(FormRun sender, string _controlName)
        {
            this.onCallerContextChange(sender);
        }
    }
}
