// Stand-in for the host: the build-time definition of a FormCommandButtonControl.
namespace Dynamics.AX.Application
{
    public class FormBuildCommandButtonControl : FormBuildControl
    {
        public FormBuildCommandButtonControl()
        {
        }

        public FormBuildCommandButtonControl(FormContainer _container) : base(_container)
        {
        }
    }
}
