using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        /// <summary>
        /// A task from a control whose name contains "DragDrop" leaves the list as it is; any other
        /// control triggers a refresh.
        /// </summary>
        public void onCallerTaskChange(FormRun sender, int _task)
        {
            //Detect the active control that initiated the call
            FormControl sctrl = sender.selectedControl();
            if (sctrl != null)
            {
                string controlName = sctrl.name();
                //If control is the dragdrop mechanism, then we don't want to do anything because records only need to refresh when a different record is selected
                // This scenario is when a DragDrop attachment where acquired but annother record is currently previewed
                if (PredefinedFunctions.StrScan(controlName, "DragDrop", 1, PredefinedFunctions.Strlen(controlName)) == 0)
                {
                    this.updateCallerDocu();
                    DocuRef_ds.executeQuery();
                }
            }
        }
    }
}
