// Stand-in for the host: the arguments of a form data source event (activated, refreshed, deleted ...).
using System;

namespace Dynamics.AX.Application
{
    public class FormDataSourceEventArgs : EventArgs
    {
    }
}
