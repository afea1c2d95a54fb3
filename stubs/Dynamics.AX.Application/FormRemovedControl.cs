// Stand-in for the host: the place of a control taken off a running form (control ids stay as they were).
namespace Dynamics.AX.Application
{
    public sealed class FormRemovedControl : FormControl
    {
    }
}
