// Stand-in for the host: the build-time definition of a FormButtonGroupControl.
namespace Dynamics.AX.Application
{
    public class FormBuildButtonGroupControl : FormBuildContainerControl
    {
        public FormBuildButtonGroupControl()
        {
        }

        public FormBuildButtonGroupControl(FormContainer _container) : base(_container)
        {
        }
    }
}
