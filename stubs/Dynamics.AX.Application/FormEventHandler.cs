// Stand-in for the host: a handler of a form event.
namespace Dynamics.AX.Application
{
    public delegate void FormEventHandler(xFormRun _sender, FormEventArgs _e);
}
