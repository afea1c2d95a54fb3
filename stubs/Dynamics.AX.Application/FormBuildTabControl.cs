// Stand-in for the host: the build-time definition of a FormTabControl.
namespace Dynamics.AX.Application
{
    public class FormBuildTabControl : FormBuildContainerControl
    {
        public FormBuildTabControl()
        {
        }

        public FormBuildTabControl(FormContainer _container) : base(_container)
        {
        }
    }
}
