// Stand-in for the host: the build-time definition of a FormStaticTextControl.
namespace Dynamics.AX.Application
{
    public class FormBuildStaticTextControl : FormBuildControl
    {
        public FormBuildStaticTextControl()
        {
        }

        public FormBuildStaticTextControl(FormContainer _container) : base(_container)
        {
        }
    }
}
