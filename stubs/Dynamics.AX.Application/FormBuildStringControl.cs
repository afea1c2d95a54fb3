// Stand-in for the host: the build-time definition of a FormStringControl.
namespace Dynamics.AX.Application
{
    public class FormBuildStringControl : FormBuildControl
    {
        public FormBuildStringControl()
        {
        }

        public FormBuildStringControl(FormContainer _container) : base(_container)
        {
        }
    }
}
