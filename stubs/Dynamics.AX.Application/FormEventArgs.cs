// Stand-in for the host: the arguments of a form event (initializing, activated, closing).
using System;

namespace Dynamics.AX.Application
{
    public class FormEventArgs : EventArgs
    {
    }
}
