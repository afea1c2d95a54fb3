// Stand-in for the host: a handler of a form data field event.
namespace Dynamics.AX.Application
{
    public delegate void FormDataFieldEventHandler(FormDataObject _sender, FormDataFieldEventArgs _e);
}
