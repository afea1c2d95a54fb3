// Stand-in for the host: DataEventHandler, table data events (inserted, updated, deleted) that handlers subscribe to by table name.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public delegate void DataEventHandler(Common _sender, DataEventArgs _e);
}
