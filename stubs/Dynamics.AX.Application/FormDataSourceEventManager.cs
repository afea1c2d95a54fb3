// Stand-in for the host: the subscriptions to form data source events by form and data source name;
// the forms engine raises each event to them when it happens on a running form.
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    public static class FormDataSourceEventManager
    {
        private static readonly Dictionary<(string Form, string DataSource, FormDataSourceEventType Type), FormDataSourceEventHandler> handlers =
            new Dictionary<(string, string, FormDataSourceEventType), FormDataSourceEventHandler>();

        public static void Subscribe(string _formName, string _dataSourceName, FormDataSourceEventType _type, FormDataSourceEventHandler _handler)
        {
            lock (handlers)
            {
                var key = (_formName.ToLowerInvariant(), _dataSourceName.ToLowerInvariant(), _type);
                handlers.TryGetValue(key, out FormDataSourceEventHandler current);
                handlers[key] = current + _handler;
            }
        }

        public static void Raise(FormDataSource _dataSource, FormDataSourceEventType _type, FormDataSourceEventArgs _args)
        {
            string form = _dataSource.formRun()?.name() ?? "";
            FormDataSourceEventHandler handler;
            lock (handlers)
            {
                handlers.TryGetValue((form.ToLowerInvariant(), _dataSource.name().ToLowerInvariant(), _type), out handler);
            }
            handler?.Invoke(_dataSource, _args ?? new FormDataSourceEventArgs());
        }
    }
}
