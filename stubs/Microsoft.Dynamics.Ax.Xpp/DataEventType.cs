// Stand-in for the host: DataEventType, table data events (inserted, updated, deleted) that handlers subscribe to by table name.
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
}
