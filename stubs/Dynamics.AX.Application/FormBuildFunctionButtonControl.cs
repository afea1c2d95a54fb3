// Stand-in for the host: the build-time definition of a FormFunctionButtonControl.
namespace Dynamics.AX.Application
{
    public class FormBuildFunctionButtonControl : FormBuildControl
    {
        public FormBuildFunctionButtonControl()
        {
        }

        public FormBuildFunctionButtonControl(FormContainer _container) : base(_container)
        {
        }
    }
}
