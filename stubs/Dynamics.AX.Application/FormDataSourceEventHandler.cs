// Stand-in for the host: a handler of a form data source event.
namespace Dynamics.AX.Application
{
    public delegate void FormDataSourceEventHandler(FormDataSource _sender, FormDataSourceEventArgs _e);
}
