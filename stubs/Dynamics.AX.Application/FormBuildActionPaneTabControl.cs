// Stand-in for the host: the build-time definition of a FormActionPaneTabControl.
namespace Dynamics.AX.Application
{
    public class FormBuildActionPaneTabControl : FormBuildContainerControl
    {
        public FormBuildActionPaneTabControl()
        {
        }

        public FormBuildActionPaneTabControl(FormContainer _container) : base(_container)
        {
        }
    }
}
