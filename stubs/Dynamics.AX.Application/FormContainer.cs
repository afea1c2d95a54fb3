// Stand-in for the host: a build-time container that controls are added to (the design or a container control).
namespace Dynamics.AX.Application
{
    public interface FormContainer
    {
        FormBuildControl addControlEx(string _controlType, string _name, FormBuildControl _before, bool _addAfter);
    }
}
