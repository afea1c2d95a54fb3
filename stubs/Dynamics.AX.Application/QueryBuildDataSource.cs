// Stand-in for the host: a data source of a query: a table, its ranges, its joined child data sources
// (with join mode and links to the parent) and its sort fields.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class QueryBuildDataSource : XppObjectBase
    {
        private readonly Query owner;
        private readonly QueryBuildDataSource parent;
        private readonly int tableId;
        private string dsName;
        private readonly List<QueryBuildRange> ranges = new List<QueryBuildRange>();
        private readonly List<QueryBuildDataSource> children = new List<QueryBuildDataSource>();
        private readonly List<(int ParentField, int Field)> links = new List<(int, int)>();
        private readonly List<(int Field, SortOrder Order)> sortFields = new List<(int, SortOrder)>();
        private JoinMode mode = JoinMode.InnerJoin;
        private bool isEnabled = true;
        private bool useRelations;
        private bool isFirstOnly;

        internal QueryBuildDataSource(Query _query, QueryBuildDataSource _parent, int _tableId, string _name)
        {
            owner = _query;
            parent = _parent;
            tableId = _tableId;
            dsName = string.IsNullOrEmpty(_name) ? HostMetadata.TableName(_tableId) + "_" + (_query.dataSourceCount() + 1) : _name;
            _query.Register(this);
            _parent?.children.Add(this);
        }

        internal void CopyInto(Query _query, QueryBuildDataSource _parent)
        {
            QueryBuildDataSource copy = new QueryBuildDataSource(_query, _parent, tableId, dsName);
            copy.mode = mode;
            copy.isEnabled = isEnabled;
            copy.useRelations = useRelations;
            copy.isFirstOnly = isFirstOnly;
            copy.links.AddRange(links);
            copy.sortFields.AddRange(sortFields);
            foreach (QueryBuildRange range in ranges)
            {
                copy.addRange(range.field()).value(range.value());
            }
            foreach (QueryBuildDataSource child in children)
            {
                child.CopyInto(_query, copy);
            }
        }

        public IReadOnlyList<QueryBuildRange> Ranges => ranges;
        public IReadOnlyList<QueryBuildDataSource> Children => children;
        public IReadOnlyList<(int ParentField, int Field)> Links => links;
        public IReadOnlyList<(int Field, SortOrder Order)> SortFields => sortFields;

        public virtual int table() { return tableId; }
        public virtual string name() { return dsName; }
        public virtual string name(string _name) { dsName = _name ?? dsName; return dsName; }
        public virtual Query query() { return owner; }
        public virtual QueryBuildDataSource parentDataSource() { return parent; }
        public virtual int id() { return owner.All.ToList().IndexOf(this) + 1; }
        public virtual int childDataSourceCount() { return children.Count; }
        public virtual QueryBuildDataSource childDataSourceNo(int _no) { return _no >= 1 && _no <= children.Count ? children[_no - 1] : null; }

        public virtual QueryBuildDataSource addDataSource(int _tableId) { return addDataSource(_tableId, ""); }
        public virtual QueryBuildDataSource addDataSource(int _tableId, string _name) { return new QueryBuildDataSource(owner, this, _tableId, _name); }

        public virtual QueryBuildRange addRange(int _fieldId)
        {
            QueryBuildRange range = new QueryBuildRange(this, _fieldId);
            ranges.Add(range);
            return range;
        }

        public virtual QueryBuildRange findRange(int _fieldId) { return findRange(_fieldId, 1); }
        public virtual QueryBuildRange findRange(int _fieldId, int _occurrence) { return ranges.Where(r => r.field() == _fieldId).Skip(Math.Max(0, _occurrence - 1)).FirstOrDefault(); }
        public virtual int rangeCount() { return ranges.Count; }
        public virtual QueryBuildRange range(int _no) { return _no >= 1 && _no <= ranges.Count ? ranges[_no - 1] : null; }
        public virtual void clearRanges() { ranges.Clear(); }
        public virtual void clearRange(int _fieldId) { ranges.RemoveAll(r => r.field() == _fieldId); }

        public virtual void addLink(int _parentFieldId, int _fieldId) { links.Add((_parentFieldId, _fieldId)); }
        /// <summary>
        /// The third argument, the data source name, is ignored here, so QueryRun checks the link
        /// against the parent data source's record, whereas the host links the fields to the named
        /// data source.
        /// </summary>
        public virtual void addLink(int _parentFieldId, int _fieldId, string _parentDataSource) { links.Add((_parentFieldId, _fieldId)); }
        public virtual void clearLinks() { links.Clear(); }

        /// <summary>Stops the query following the form's caller record.</summary>
        public virtual void clearDynalinks() { owner.DynalinksCleared = true; }

        public virtual JoinMode joinMode() { return mode; }
        public virtual JoinMode joinMode(JoinMode _mode) { mode = _mode; return mode; }
        public virtual bool enabled() { return isEnabled; }
        public virtual bool enabled(bool _enabled) { isEnabled = _enabled; return isEnabled; }
        public virtual bool relations() { return useRelations; }
        /// <summary>
        /// The flag is only stored here, and QueryRun joins on the addLink links alone, while the
        /// host joins on the tables' relations when relations(true) is set.
        /// </summary>
        public virtual bool relations(bool _relations) { useRelations = _relations; return useRelations; }
        public virtual bool firstOnly(bool _firstOnly) { isFirstOnly = _firstOnly; return isFirstOnly; }
        /// <summary>
        /// The mode is returned but never stored, so QueryRun fetches every join the same way,
        /// whereas the host keeps the fetch mode and uses it for the joined rows.
        /// </summary>
        public virtual QueryFetchMode fetchMode(QueryFetchMode _mode) { return _mode; }

        public virtual void addSortField(int _fieldId) { addSortField(_fieldId, SortOrder.Ascending); }
        public virtual void addSortField(int _fieldId, SortOrder _order) { sortFields.Add((_fieldId, _order)); }
        public virtual int sortFieldCount() { return sortFields.Count; }
        public virtual void sortClear() { sortFields.Clear(); }
        /// <summary>
        /// Selection fields, group-by fields, order mode and update have empty bodies here, so
        /// every field is read, rows are never grouped and nothing is selected for update, unlike
        /// the host.
        /// </summary>
        public virtual void addSelectionField(int _fieldId) { }
        public virtual void addGroupByField(int _fieldId) { }
        public virtual void orderMode(int _mode) { }
        public virtual void update(bool _update) { }
    }
}
