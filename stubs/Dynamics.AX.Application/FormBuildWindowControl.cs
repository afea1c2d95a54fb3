// Stand-in for the host: the build-time definition of a FormWindowControl.
namespace Dynamics.AX.Application
{
    public class FormBuildWindowControl : FormBuildControl
    {
        public FormBuildWindowControl()
        {
        }

        public FormBuildWindowControl(FormContainer _container) : base(_container)
        {
        }
    }
}
