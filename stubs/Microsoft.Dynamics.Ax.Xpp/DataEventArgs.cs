// Stand-in for the host: DataEventArgs, table data events (inserted, updated, deleted) that handlers subscribe to by table name.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class DataEventArgs : EventArgs
    {
    }
}
