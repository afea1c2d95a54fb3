// Stand-in for the host: the build-time definition of a FormComboBoxControl.
namespace Dynamics.AX.Application
{
    public class FormBuildComboBoxControl : FormBuildControl
    {
        public FormBuildComboBoxControl()
        {
        }

        public FormBuildComboBoxControl(FormContainer _container) : base(_container)
        {
        }
    }
}
