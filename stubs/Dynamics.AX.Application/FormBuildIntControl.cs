// Stand-in for the host: the build-time definition of a FormIntControl.
namespace Dynamics.AX.Application
{
    public class FormBuildIntControl : FormBuildControl
    {
        public FormBuildIntControl()
        {
        }

        public FormBuildIntControl(FormContainer _container) : base(_container)
        {
        }
    }
}
