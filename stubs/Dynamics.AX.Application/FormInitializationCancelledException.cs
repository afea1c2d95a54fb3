// Stand-in for the host: the error that ends a form's opening when its init cancels it.
using System;

namespace Dynamics.AX.Application
{
    public class FormInitializationCancelledException : InvalidOperationException
    {
        public string FormName { get; }

        public FormInitializationCancelledException(string _formName, string _message)
            : base("Form " + _formName + " was not opened: " + _message)
        {
            FormName = _formName;
        }
    }
}
