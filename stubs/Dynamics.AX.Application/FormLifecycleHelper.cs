// Stand-in for the host: helps a form's init end early: a cancelled form does not open.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormLifecycleHelper : XppObjectBase
    {
        private readonly FormRun formRun;

        public FormLifecycleHelper(FormRun _formRun)
        {
            formRun = _formRun;
        }

        /// <summary>Stops the form opening: the message goes to the infolog, the form closes, and the exception is thrown on.</summary>
        public virtual void cancelFormInitialization(object _exception, string _message)
        {
            if (!string.IsNullOrEmpty(_message))
            {
                Global.error(_message);
            }
            formRun.close();
            throw _exception as System.Exception ?? new FormInitializationCancelledException(formRun.name(), _message);
        }
    }
}
