// Stand-in for the host: HostRow (one stored row: its RecId, company and field values by field id).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>One stored row: its RecId, company and field values by field id.</summary>
    public sealed class HostRow
    {
        public long RecId;
        public string DataAreaId;
        public Dictionary<int, object> Values = new Dictionary<int, object>();

        public HostRow Clone()
        {
            return new HostRow { RecId = RecId, DataAreaId = DataAreaId, Values = new Dictionary<int, object>(Values) };
        }
    }
}
