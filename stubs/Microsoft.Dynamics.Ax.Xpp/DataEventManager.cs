// Stand-in for the host: table data events (inserted, updated, deleted) that handlers subscribe to by table name.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum DataEventType
    {
        Inserting = 0,
        Inserted = 1,
        Updating = 2,
        Updated = 3,
        Deleting = 4,
        Deleted = 5,
        ValidatedWrite = 6,
        ValidatedDelete = 7,
        ValidatedField = 8,
        InitializedRecord = 9,
        ModifiedField = 10,
    }

    public class DataEventArgs : EventArgs
    {
    }

    public delegate void DataEventHandler(Common _sender, DataEventArgs _e);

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
