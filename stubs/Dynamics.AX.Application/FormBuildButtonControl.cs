// Stand-in for the host: the build-time definition of a FormButtonControl.
namespace Dynamics.AX.Application
{
    public class FormBuildButtonControl : FormBuildControl
    {
        public FormBuildButtonControl()
        {
        }

        public FormBuildButtonControl(FormContainer _container) : base(_container)
        {
        }
    }
}
