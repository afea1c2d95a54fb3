// Stand-in for the host: the base of a table lookup: the query (or temporary rows) it lists.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysTableLookupBase : XppObjectBase
    {
        protected Query lookupQuery;
        protected Common tmpBuffer;
        /// <summary>
        /// SysTableLookup.Rows reads neither this nor skipFilter; the host's lookup fetches
        /// selection fields without showing them.
        /// </summary>
        protected readonly List<int> selectionFields = new List<int>();
        protected bool skipFilter;

        public virtual Query parmQuery(Query _query) { lookupQuery = _query; return lookupQuery; }
        public virtual Query parmQuery() { return lookupQuery; }
        public virtual Common parmTmpBuffer(Common _buffer) { tmpBuffer = _buffer; return tmpBuffer; }
        public virtual Common parmTmpBuffer() { return tmpBuffer; }
        public virtual void addSelectionField(int _fieldId) { selectionFields.Add(_fieldId); }
        public virtual bool parmSkipApplicationOfFilter(bool _skip) { skipFilter = _skip; return skipFilter; }
        public virtual bool parmSkipApplicationOfFilter() { return skipFilter; }
    }
}
