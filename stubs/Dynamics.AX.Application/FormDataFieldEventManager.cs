// Stand-in for the host: the subscriptions to form data field events by form, data source and field
// name; the forms engine raises each event to them when a field of a running form changes.
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    public static class FormDataFieldEventManager
    {
        private static readonly Dictionary<(string Form, string DataSource, string Field, FormDataFieldEventType Type), FormDataFieldEventHandler> handlers =
            new Dictionary<(string, string, string, FormDataFieldEventType), FormDataFieldEventHandler>();

        public static void Subscribe(string _formName, string _dataSourceName, string _fieldName, FormDataFieldEventType _type, FormDataFieldEventHandler _handler)
        {
            lock (handlers)
            {
                var key = (_formName.ToLowerInvariant(), _dataSourceName.ToLowerInvariant(), _fieldName.ToLowerInvariant(), _type);
                handlers.TryGetValue(key, out FormDataFieldEventHandler current);
                handlers[key] = current + _handler;
            }
        }

        public static void Raise(FormDataObject _field, FormDataFieldEventType _type)
        {
            FormDataSource ds = _field.datasource();
            string form = ds?.formRun()?.name() ?? "";
            FormDataFieldEventHandler handler;
            lock (handlers)
            {
                handlers.TryGetValue((form.ToLowerInvariant(), (ds?.name() ?? "").ToLowerInvariant(), _field.name().ToLowerInvariant(), _type), out handler);
            }
            handler?.Invoke(_field, new FormDataFieldEventArgs());
        }
    }
}
