// Stand-in for the host: a handler of a form control event.
namespace Dynamics.AX.Application
{
    public delegate void FormControlEventHandler(FormControl _sender, FormControlEventArgs _e);
}
