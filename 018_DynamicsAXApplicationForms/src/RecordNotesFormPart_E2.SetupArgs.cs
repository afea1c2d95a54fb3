/*
 * Both constructors share this setup. It stores the args and names them after this form when they
 * carry no object. It sets element, initialises the base FormRun with the args, then reads form
 * from it and registers the implementation name.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private void __SetupArgs(xArgs _formArgs)
        {
            this.xArgs = _formArgs;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("RecordNotesFormPart_E2");
            }
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            base.RegisterXppILImplementation("Forms.RecordNotesFormPart_E2");
        }
    }
}
