// Stand-in for the host: the build-time definition of a FormTabPageControl.
namespace Dynamics.AX.Application
{
    public class FormBuildTabPageControl : FormBuildContainerControl
    {
        public FormBuildTabPageControl()
        {
        }

        public FormBuildTabPageControl(FormContainer _container) : base(_container)
        {
        }
    }
}
