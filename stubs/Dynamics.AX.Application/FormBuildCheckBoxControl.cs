// Stand-in for the host: the build-time definition of a FormCheckBoxControl.
namespace Dynamics.AX.Application
{
    public class FormBuildCheckBoxControl : FormBuildControl
    {
        public FormBuildCheckBoxControl()
        {
        }

        public FormBuildCheckBoxControl(FormContainer _container) : base(_container)
        {
        }
    }
}
