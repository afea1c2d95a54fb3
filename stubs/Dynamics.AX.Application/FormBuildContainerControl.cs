// Stand-in for the host: a build-time control that holds other controls (group, tab page, container controls).
namespace Dynamics.AX.Application
{
    public class FormBuildContainerControl : FormBuildControl
    {
        public FormBuildContainerControl()
        {
        }

        public FormBuildContainerControl(FormContainer _container) : base(_container)
        {
        }
    }
}
