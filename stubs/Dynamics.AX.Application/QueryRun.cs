// Stand-in for the host: runs a query against the in-memory database (nested loops over the data
// sources, their ranges, links and join modes, then the sort fields) and walks the rows found.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class QueryRun : XppObjectBase
    {
        private readonly Query runQuery;
        private List<Dictionary<QueryBuildDataSource, Common>> results;
        private int position = -1;
        private readonly Dictionary<QueryBuildDataSource, Common> buffers = new Dictionary<QueryBuildDataSource, Common>();

        public QueryRun(Query _query)
        {
            runQuery = _query ?? new Query();
        }

        public QueryRun(Common _record)
        {
            runQuery = new Query();
            runQuery.addDataSource(_record.TableId);
        }

        /// <summary>A further condition on the rows of the first data source (a form adds its links here).</summary>
        internal Func<Common, bool> ExtraRootCondition { get; set; }

        public virtual Query query() { return runQuery; }

        // Temporary tables: the buffer whose rows the query reads for that table (setCursor).
        private readonly Dictionary<int, Common> cursors = new Dictionary<int, Common>();

        /// <summary>Reads the rows of a temporary table from this buffer's data (its table's data source).</summary>
        public virtual void setCursor(Common _cursor)
        {
            cursors[_cursor.TableId] = _cursor;
            results = null;
        }

        public virtual bool next()
        {
            if (results == null)
            {
                Execute();
            }
            position++;
            if (position >= results.Count)
            {
                foreach (Common buffer in buffers.Values)
                {
                    buffer.clear();
                }
                return false;
            }
            foreach (KeyValuePair<QueryBuildDataSource, Common> pair in buffers)
            {
                if (results[position].TryGetValue(pair.Key, out Common found) && found != null)
                {
                    pair.Value.data(found);
                }
                else
                {
                    pair.Value.clear();
                }
            }
            return true;
        }

        /// <summary>The current row's record of the (first) data source on that table.</summary>
        public virtual Common get(int _tableId) { return get(_tableId, 1); }

        public virtual Common get(int _tableId, int _occurrence)
        {
            QueryBuildDataSource ds = runQuery.dataSourceTable(_tableId, _occurrence);
            return ds == null ? null : Buffer(ds);
        }

        public virtual Common getNo(int _dataSourceNo)
        {
            QueryBuildDataSource ds = runQuery.dataSourceNo(_dataSourceNo);
            return ds == null ? null : Buffer(ds);
        }

        /// <summary>The current row's record of the data source with that number (null when an outer join found none).</summary>
        internal Common CurrentRecord(int _dataSourceNo)
        {
            QueryBuildDataSource ds = runQuery.dataSourceNo(_dataSourceNo);
            return ds != null && results != null && position >= 0 && position < results.Count && results[position].TryGetValue(ds, out Common found) ? found : null;
        }

        /// <summary>
        /// Always true here, whereas the host tells whether the record of that table changed with
        /// the last next().
        /// </summary>
        public virtual bool changed(int _tableId) { return true; }
        public virtual void reset() { results = null; position = -1; }
        /// <summary>
        /// No query dialog is shown here, and 1 is returned as if the user had pressed OK.
        /// </summary>
        public virtual int prompt() { return 1; }

        private Common Buffer(QueryBuildDataSource _ds)
        {
            if (!buffers.TryGetValue(_ds, out Common buffer))
            {
                buffer = NewBuffer(_ds.table());
                buffers[_ds] = buffer;
                if (results != null && position >= 0 && position < results.Count && results[position].TryGetValue(_ds, out Common found) && found != null)
                {
                    buffer.data(found);
                }
            }
            return buffer;
        }

        internal static Common NewBuffer(int _tableId)
        {
            Type type = HostMetadata.TableType(_tableId) ?? HostMetadata.FindType(HostMetadata.TableName(_tableId), t => typeof(Common).IsAssignableFrom(t));
            return type != null ? (Common)Activator.CreateInstance(type) : new Common(_tableId);
        }

        private void Execute()
        {
            results = new List<Dictionary<QueryBuildDataSource, Common>>();
            QueryBuildDataSource root = runQuery.dataSourceNo(1);
            if (root == null)
            {
                return;
            }
            foreach (Common record in Rows(root, null, cursors.TryGetValue(root.table(), out Common cursor) && cursor.isTmp() ? cursor : null))
            {
                if (ExtraRootCondition != null && !ExtraRootCondition(record))
                {
                    continue;
                }
                foreach (Dictionary<QueryBuildDataSource, Common> joined in Expand(root, record))
                {
                    results.Add(joined);
                }
            }
            // Only the first data source's sort fields order the rows here, and the sort fields of
            // joined data sources are ignored, while the host orders by all of them.
            List<(int Field, SortOrder Order)> sort = root.SortFields.ToList();
            if (sort.Count > 0)
            {
                IOrderedEnumerable<Dictionary<QueryBuildDataSource, Common>> sorted = null;
                foreach ((int field, SortOrder order) in sort)
                {
                    Func<Dictionary<QueryBuildDataSource, Common>, object> key = r => r[root].Field(field);
                    sorted = sorted == null
                        ? (order == SortOrder.Descending ? results.OrderByDescending(key, Comparer.Instance) : results.OrderBy(key, Comparer.Instance))
                        : (order == SortOrder.Descending ? sorted.ThenByDescending(key, Comparer.Instance) : sorted.ThenBy(key, Comparer.Instance));
                }
                results = sorted.ToList();
            }
        }

        /// <summary>The rows of a data source's table that its ranges and its links to the parent record keep.</summary>
        private static IEnumerable<Common> Rows(QueryBuildDataSource _ds, Common _parentRecord, Common _tmpCursor = null)
        {
            List<HostRow> rows;
            lock (HostDatabase.Lock)
            {
                rows = (_tmpCursor != null ? _tmpCursor.StoreRows() : HostDatabase.Rows(_ds.table())).ToList();
            }
            foreach (HostRow row in rows)
            {
                Common record = NewBuffer(_ds.table());
                record.LoadRow(row, true);
                if (_ds.Ranges.All(r => r.Matches(record.Field(r.field())))
                    && (_parentRecord == null || _ds.Links.All(l => exprNode.Compare(_parentRecord.Field(l.ParentField), record.Field(l.Field)) == 0)))
                {
                    yield return record;
                }
            }
        }

        /// <summary>Every combination of the record with the rows of the joined data sources under it.</summary>
        private static IEnumerable<Dictionary<QueryBuildDataSource, Common>> Expand(QueryBuildDataSource _ds, Common _record)
        {
            List<Dictionary<QueryBuildDataSource, Common>> partial = new List<Dictionary<QueryBuildDataSource, Common>>
            {
                new Dictionary<QueryBuildDataSource, Common> { [_ds] = _record }
            };
            foreach (QueryBuildDataSource child in _ds.Children.Where(c => c.enabled()))
            {
                List<Common> childRows = Rows(child, _record).ToList();
                switch (child.joinMode())
                {
                    case JoinMode.ExistsJoin:
                        if (childRows.Count == 0) return Enumerable.Empty<Dictionary<QueryBuildDataSource, Common>>();
                        continue;
                    case JoinMode.NoExistsJoin:
                        if (childRows.Count > 0) return Enumerable.Empty<Dictionary<QueryBuildDataSource, Common>>();
                        continue;
                }
                List<Dictionary<QueryBuildDataSource, Common>> next = new List<Dictionary<QueryBuildDataSource, Common>>();
                foreach (Dictionary<QueryBuildDataSource, Common> combination in partial)
                {
                    bool any = false;
                    foreach (Common childRow in childRows)
                    {
                        foreach (Dictionary<QueryBuildDataSource, Common> sub in Expand(child, childRow))
                        {
                            Dictionary<QueryBuildDataSource, Common> merged = new Dictionary<QueryBuildDataSource, Common>(combination);
                            foreach (KeyValuePair<QueryBuildDataSource, Common> pair in sub)
                            {
                                merged[pair.Key] = pair.Value;
                            }
                            next.Add(merged);
                            any = true;
                        }
                    }
                    if (!any && child.joinMode() == JoinMode.OuterJoin)
                    {
                        next.Add(new Dictionary<QueryBuildDataSource, Common>(combination) { [child] = null });
                    }
                }
                partial = next;
            }
            return partial;
        }

        private sealed class Comparer : IComparer<object>
        {
            public static readonly Comparer Instance = new Comparer();
            public int Compare(object _a, object _b) { return exprNode.Compare(_a, _b); }
        }
    }
}
