// Stand-in for the host: the build-time definition of a FormMenuButtonControl.
namespace Dynamics.AX.Application
{
    public class FormBuildMenuButtonControl : FormBuildContainerControl
    {
        public FormBuildMenuButtonControl()
        {
        }

        public FormBuildMenuButtonControl(FormContainer _container) : base(_container)
        {
        }
    }
}
