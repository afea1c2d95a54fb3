// Stand-in for the host: a dialog that shows a form (modal) for a caller; the form reaches the caller
// through the dialog. The host's answer to the modal form comes from HostForms.ModalHandler.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Dialog : XppObjectBase
    {
        private readonly string dialogCaption;
        private readonly XppObjectBase dialogCaller;
        private readonly Form dialogForm;
        private FormRun dialogFormRun;

        public Dialog(string _caption)
        {
            dialogCaption = _caption ?? "";
        }

        public Dialog(string _caption, XppObjectBase _caller)
        {
            dialogCaption = _caption ?? "";
            dialogCaller = _caller;
        }

        public Dialog(string _caption, XppObjectBase _caller, string _formName, Form _form)
        {
            dialogCaption = _caption ?? "";
            dialogCaller = _caller;
            dialogForm = _form;
        }

        public virtual XppObjectBase caller() { return dialogCaller; }
        public virtual string caption() { return dialogCaption; }
        public virtual FormRun formRun() { return dialogFormRun; }

        /// <summary>Opens the dialog's form with this dialog as its caller and waits for it (the host's
        /// modal handler acts on it); true when the form was shown.</summary>
        public virtual bool run()
        {
            if (dialogForm == null)
            {
                return true;
            }
            Args args = new Args(this);
            args.name(dialogForm.name());
            dialogFormRun = HostForms.Create(dialogForm.name(), args);
            dialogFormRun.init();
            dialogFormRun.run();
            HostForms.RunModal(dialogFormRun);
            return true;
        }

        public virtual bool closedOk() { return dialogFormRun?.closedOk() ?? false; }
        public virtual void wait() { }
    }
}
