// Stand-in for the host: a query: its data sources (a tree of tables with ranges, links and sort fields).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Query : XppObjectBase
    {
        private readonly List<QueryBuildDataSource> all = new List<QueryBuildDataSource>();
        private string queryName = "";

        public Query()
        {
        }

        public Query(string _name)
        {
            queryName = _name ?? "";
        }

        /// <summary>A copy of another query (new Query(query) in X++).</summary>
        public Query(Query _other)
        {
            if (_other != null)
            {
                queryName = _other.queryName;
                foreach (QueryBuildDataSource root in _other.all.Where(d => d.parentDataSource() == null))
                {
                    root.CopyInto(this, null);
                }
                DynalinksCleared = _other.DynalinksCleared;
            }
        }

        /// <summary>Whether the query no longer follows the form's caller (clearDynalinks was called).</summary>
        public bool DynalinksCleared { get; internal set; }

        internal void Register(QueryBuildDataSource _ds) { all.Add(_ds); }
        public IReadOnlyList<QueryBuildDataSource> All => all;

        public virtual string name() { return queryName; }
        public virtual string name(string _name) { queryName = _name ?? ""; return queryName; }
        public virtual int dataSourceCount() { return all.Count; }
        public virtual QueryBuildDataSource dataSourceNo(int _no) { return _no >= 1 && _no <= all.Count ? all[_no - 1] : null; }

        public virtual QueryBuildDataSource dataSourceName(string _name)
        {
            return all.FirstOrDefault(d => string.Equals(d.name(), _name, StringComparison.OrdinalIgnoreCase));
        }

        public virtual QueryBuildDataSource dataSourceTable(int _tableId) { return dataSourceTable(_tableId, 1); }

        public virtual QueryBuildDataSource dataSourceTable(int _tableId, int _occurrence)
        {
            return all.Where(d => d.table() == _tableId).Skip(Math.Max(0, _occurrence - 1)).FirstOrDefault();
        }

        public virtual QueryBuildDataSource addDataSource(int _tableId) { return addDataSource(_tableId, ""); }

        public virtual QueryBuildDataSource addDataSource(int _tableId, string _name)
        {
            return new QueryBuildDataSource(this, null, _tableId, _name);
        }

        private bool crossCompany;
        public virtual bool allowCrossCompany(bool _allow) { crossCompany = _allow; return crossCompany; }
        public virtual bool allowCrossCompany() { return crossCompany; }

        /// <summary>The valid-time range of date-effective tables (the stand-in holds no date-effective rows, so it only keeps it).</summary>
        public virtual void validTimeStateDateTimeRange(object _from, object _to) { ValidFrom = _from; ValidTo = _to; }
        public virtual void validTimeStateDateRange(object _from, object _to) { ValidFrom = _from; ValidTo = _to; }
        public object ValidFrom { get; private set; }
        public object ValidTo { get; private set; }

        /// <summary>
        /// This stub does nothing, unlike the host's Query class, which clears the selected fields
        /// of its data sources.
        /// </summary>
        public virtual void clearAllFields() { }
        /// <summary>
        /// This stub does nothing, unlike the host's Query class, which removes the query's
        /// group-by fields.
        /// </summary>
        public virtual void clearGroupBy() { }
        public virtual void clearOrderBy() { foreach (QueryBuildDataSource d in all) d.sortClear(); }
        /// <summary>
        /// This stub stores nothing and only echoes the argument back, unlike the host's Query
        /// class, which sets the query's literal mode.
        /// </summary>
        public virtual int literals(int _literals) { return _literals; }
        /// <summary>
        /// This stub returns an array holding this query object itself, unlike the host's Query
        /// class, which packs the query's definition into a container.
        /// </summary>
        public virtual object[] pack() { return new object[] { this }; }
    }
}
