// Stand-in for the host: the build-time definition of a FormGridControl.
namespace Dynamics.AX.Application
{
    public class FormBuildGridControl : FormBuildContainerControl
    {
        public FormBuildGridControl()
        {
        }

        public FormBuildGridControl(FormContainer _container) : base(_container)
        {
        }
    }
}
