// Stand-in for the host: the arguments of a form data field event (modified, validated).
using System;

namespace Dynamics.AX.Application
{
    public class FormDataFieldEventArgs : EventArgs
    {
    }
}
