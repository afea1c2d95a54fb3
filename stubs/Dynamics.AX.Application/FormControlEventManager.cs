// Stand-in for the host: the subscriptions to form control events by form and control name; the
// forms engine raises each event to them when it happens on a running form.
using System;
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Keeps handlers per lowercased form name, control name and event type, and combines the
    /// delegates; Raise looks a handler up under the lock but invokes it outside the lock.
    /// </summary>
    public static class FormControlEventManager
    {
        private static readonly Dictionary<(string Form, string Control, FormControlEventType Type), FormControlEventHandler> handlers =
            new Dictionary<(string, string, FormControlEventType), FormControlEventHandler>();

        public static void Subscribe(string _formName, string _controlName, FormControlEventType _type, FormControlEventHandler _handler)
        {
            lock (handlers)
            {
                var key = (_formName.ToLowerInvariant(), _controlName.ToLowerInvariant(), _type);
                handlers.TryGetValue(key, out FormControlEventHandler current);
                handlers[key] = current + _handler;
            }
        }

        public static void Unsubscribe(string _formName, string _controlName, FormControlEventType _type, FormControlEventHandler _handler)
        {
            lock (handlers)
            {
                var key = (_formName.ToLowerInvariant(), _controlName.ToLowerInvariant(), _type);
                if (handlers.TryGetValue(key, out FormControlEventHandler current))
                {
                    handlers[key] = current - _handler;
                }
            }
        }

        public static void Raise(FormControl _control, FormControlEventType _type)
        {
            string form = _control.formRun()?.name() ?? "";
            FormControlEventHandler handler;
            lock (handlers)
            {
                handlers.TryGetValue((form.ToLowerInvariant(), _control.name().ToLowerInvariant(), _type), out handler);
            }
            handler?.Invoke(_control, new FormControlEventArgs(_type));
        }
    }
}
