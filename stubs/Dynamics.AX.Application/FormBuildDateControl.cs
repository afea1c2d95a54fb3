// Stand-in for the host: the build-time definition of a FormDateControl.
namespace Dynamics.AX.Application
{
    public class FormBuildDateControl : FormBuildControl
    {
        public FormBuildDateControl()
        {
        }

        public FormBuildDateControl(FormContainer _container) : base(_container)
        {
        }
    }
}
