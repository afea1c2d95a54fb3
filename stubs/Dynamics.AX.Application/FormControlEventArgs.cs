// Stand-in for the host: the arguments of a form control event (clicked, modified, lookup).
using System;

namespace Dynamics.AX.Application
{
    public class FormControlEventArgs : EventArgs
    {
        public FormControlEventType EventType { get; }

        public FormControlEventArgs()
        {
        }

        public FormControlEventArgs(FormControlEventType _type)
        {
            EventType = _type;
        }
    }
}
