// Stand-in for the host: the build-time definition of a FormActionPaneControl.
namespace Dynamics.AX.Application
{
    public class FormBuildActionPaneControl : FormBuildContainerControl
    {
        public FormBuildActionPaneControl()
        {
        }

        public FormBuildActionPaneControl(FormContainer _container) : base(_container)
        {
        }
    }
}
