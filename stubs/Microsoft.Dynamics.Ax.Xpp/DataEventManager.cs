// Stand-in for the host: DataEventManager, table data events (inserted, updated, deleted) that handlers subscribe to by table name.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class DataEventManager
    {
        private static readonly Dictionary<(string, DataEventType), DataEventHandler> handlers = new Dictionary<(string, DataEventType), DataEventHandler>();

        public static void Subscribe(string _tableName, DataEventType _type, DataEventHandler _handler)
        {
            lock (handlers)
            {
                handlers.TryGetValue((_tableName.ToLowerInvariant(), _type), out DataEventHandler current);
                handlers[(_tableName.ToLowerInvariant(), _type)] = current + _handler;
            }
        }

        public static void Raise(Common _record, DataEventType _type)
        {
            DataEventHandler handler;
            lock (handlers)
            {
                handlers.TryGetValue((HostMetadata.TableName(_record.TableId).ToLowerInvariant(), _type), out handler);
            }
            handler?.Invoke(_record, new DataEventArgs());
        }
    }
}
