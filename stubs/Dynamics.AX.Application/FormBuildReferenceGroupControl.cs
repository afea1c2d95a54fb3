// Stand-in for the host: the build-time definition of a FormReferenceGroupControl.
namespace Dynamics.AX.Application
{
    public class FormBuildReferenceGroupControl : FormBuildContainerControl
    {
        public FormBuildReferenceGroupControl()
        {
        }

        public FormBuildReferenceGroupControl(FormContainer _container) : base(_container)
        {
        }
    }
}
