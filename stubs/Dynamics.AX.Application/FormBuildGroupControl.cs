// Stand-in for the host: the build-time definition of a FormGroupControl.
namespace Dynamics.AX.Application
{
    public class FormBuildGroupControl : FormBuildContainerControl
    {
        public FormBuildGroupControl()
        {
        }

        public FormBuildGroupControl(FormContainer _container) : base(_container)
        {
        }
    }
}
