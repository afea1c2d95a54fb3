// Stand-in for the host: marks a static method as a handler of a table's data event (inserted, updated, ...).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class DataEventHandlerAttribute : Attribute
    {
        public string Table { get; }
        public Microsoft.Dynamics.Ax.Xpp.DataEventType EventType { get; }

        public DataEventHandlerAttribute(string _table, Microsoft.Dynamics.Ax.Xpp.DataEventType _type)
        {
            Table = _table;
            EventType = _type;
        }
    }
}
