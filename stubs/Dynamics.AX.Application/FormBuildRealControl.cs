// Stand-in for the host: the build-time definition of a FormRealControl.
namespace Dynamics.AX.Application
{
    public class FormBuildRealControl : FormBuildControl
    {
        public FormBuildRealControl()
        {
        }

        public FormBuildRealControl(FormContainer _container) : base(_container)
        {
        }
    }
}
