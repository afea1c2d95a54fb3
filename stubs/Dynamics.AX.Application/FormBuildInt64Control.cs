// Stand-in for the host: the build-time definition of a FormInt64Control.
namespace Dynamics.AX.Application
{
    public class FormBuildInt64Control : FormBuildControl
    {
        public FormBuildInt64Control()
        {
        }

        public FormBuildInt64Control(FormContainer _container) : base(_container)
        {
        }
    }
}
