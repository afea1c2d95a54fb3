// Stand-in for the host: a data source of a running form. Its query runs against the in-memory
// database; it keeps the rows found, follows the active record (joined data sources take their row
// from it, linked ones re-query on it) and raises its events (activated, refreshed, ...) to the
// form's nested override, to its instance subscribers and to FormDataSourceEventManager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormDataSource : FormObjectSet
    {
        private FormRun owner;
        private FormBuildDataSource buildDs;
        private int dsId;
        private int dsTableId;
        private Common buffer;
        private Query dsQuery;
        private QueryRun lastQueryRun;
        private List<Common[]> rows = new List<Common[]>();
        private List<FormDataSource> queryOrder = new List<FormDataSource>();
        private int position = -1;
        private int maxRecords;
        private int dsLinkType;
        private bool editAllowed = true;
        private bool createAllowed = true;
        private bool deleteAllowed = true;
        private readonly Dictionary<int, FormDataObject> dataObjects = new Dictionary<int, FormDataObject>();
        private readonly List<(int Field, SortOrder Order)> userSort = new List<(int, SortOrder)>();
        private (string Field, string Text) quickFilter;
        private int nextMarked;

        public event FormDataSourceEventHandler OnActivated;
        public event FormDataSourceEventHandler OnRefreshed;
        public event FormDataSourceEventHandler OnQueryExecuted;
        public event FormDataSourceEventHandler OnDeleted;
        public event FormDataSourceEventHandler OnCreated;
        public event FormDataSourceEventHandler OnWritten;
        public event FormDataSourceEventHandler OnSelectionChanged;
        public event FormDataSourceEventHandler OnInitialized;

        public FormDataSource()
        {
        }

        public FormDataSource(IntPtr _handle) : base(_handle)
        {
        }

        /// <summary>Ties the data source to its form and definition and makes its buffer (done when the form is built).</summary>
        internal void Setup(FormRun _formRun, FormBuildDataSource _build, int _id)
        {
            owner = _formRun;
            buildDs = _build;
            dsId = _id;
            editAllowed = _build.AllowEdit;
            createAllowed = _build.AllowCreate;
            deleteAllowed = _build.AllowDelete;
            dsLinkType = LinkTypeOf(_build);
            Common callerRecord = _formRun.args()?.record();
            if (IsCallerDataSource)
            {
                dsTableId = callerRecord?.TableId ?? 0;
                buffer = callerRecord != null ? callerRecord.makeRecord() : new Common();
            }
            else
            {
                Type type = HostMetadata.FindType(_build.TableName, t => typeof(Common).IsAssignableFrom(t));
                buffer = type != null ? (Common)Activator.CreateInstance(type) : new Common(HostMetadata.TableId(_build.TableName));
                dsTableId = buffer.TableId;
            }
            if (_build.Temporary)
            {
                buffer.setTmp();
            }
            buffer.__formDataSource = this;
        }

        /// <summary>A data source on table Common stands for the record the form was opened for.</summary>
        internal bool IsCallerDataSource => string.Equals(buildDs?.TableName, "Common", StringComparison.OrdinalIgnoreCase);

        private static int LinkTypeOf(FormBuildDataSource _build)
        {
            switch ((_build.LinkMode ?? "").ToLowerInvariant())
            {
                case "delayed": return (int)FormLinkType.Delayed;
                case "active": return (int)FormLinkType.Active;
                case "outer": case "outerjoin": return (int)FormLinkType.OuterJoin;
                case "exists": case "existjoin": return (int)FormLinkType.ExistJoin;
                case "notexists": case "notexistjoin": return (int)FormLinkType.NotExistJoin;
                case "inner": case "innerjoin": return (int)FormLinkType.InnerJoin;
                default: return string.IsNullOrEmpty(_build.JoinSource) ? (int)FormLinkType.Passive : (int)FormLinkType.InnerJoin;
            }
        }

        internal FormBuildDataSource Build => buildDs;
        internal FormDataSource JoinParent => string.IsNullOrEmpty(buildDs?.JoinSource) ? null : owner?.dataSource(buildDs.JoinSource) as FormDataSource;
        internal FormDataSource LinkParent => string.IsNullOrEmpty(buildDs?.LinkSource) ? null : owner?.dataSource(buildDs.LinkSource) as FormDataSource;

        /// <summary>Whether the data source runs its own query when the form runs (neither joined nor linked).</summary>
        internal bool IsStandalone => JoinParent == null && LinkParent == null;

        public virtual string name() { return buildDs?.name() ?? ""; }
        public virtual int id() { return dsId; }
        public virtual int table() { return dsTableId; }
        public virtual FormRun formRun() { return owner; }
        public override Common cursor() { return buffer; }
        public virtual int linkType() { return dsLinkType; }
        public virtual int linkType(int _type) { dsLinkType = _type; return dsLinkType; }
        public virtual int maxRecordsToLoad(int _max) { maxRecords = _max; return maxRecords; }
        public virtual int maxRecordsToLoad() { return maxRecords; }
        public virtual bool allowEdit() { return editAllowed; }
        public virtual bool allowEdit(bool _allow) { editAllowed = _allow; return editAllowed; }
        public virtual bool allowCreate() { return createAllowed; }
        public virtual bool allowCreate(bool _allow) { createAllowed = _allow; return createAllowed; }
        public virtual bool allowDelete() { return deleteAllowed; }
        public virtual bool allowDelete(bool _allow) { deleteAllowed = _allow; return deleteAllowed; }
        /// <summary>
        /// Unlike the host, where autoQuery(false) stops the data source from running its query
        /// automatically, this stub stores nothing and only returns the value passed in.
        /// </summary>
        public virtual bool autoQuery(bool _auto) { return _auto; }
        public virtual int numberOfRowsLoaded() { return Root.rows.Count; }

        /// <summary>Where the data source starts when its query runs (0: at the first record).</summary>
        public virtual int startPosition() { return 0; }
        /// <summary>
        /// The position passed in is not stored. The host uses this call to set where the data
        /// source starts, but here the query always activates the first row, or the one kept by
        /// research.
        /// </summary>
        public virtual int startPosition(int _position) { return _position; }

        /// <summary>Calls a method of the data source by name (late bound).</summary>
        public virtual object MakeReflectionCall(string _method, object[] _args)
        {
            return XppObjectBase.MakeReflectionCallOnObjectType(this, _method, _args ?? new object[0]);
        }
        public virtual string parentTitleFields(Common _record) { return ""; }
        public virtual FormDataSource joinSourceDataSource() { return JoinParent; }

        private FormDataSource Root => JoinParent?.Root ?? this;

        // The query: the data source's table with the data sources joined to it; linked data sources
        // and the form's caller add their ranges when it executes.

        public virtual Query query()
        {
            if (JoinParent != null)
            {
                return Root.query();
            }
            if (dsQuery == null)
            {
                dsQuery = new Query();
                QueryBuildDataSource qbds = dsQuery.addDataSource(dsTableId, name());
                AddJoinedDataSources(this, qbds);
            }
            return dsQuery;
        }

        private bool callerLinkDropped;

        public virtual Query query(Query _query)
        {
            if (JoinParent != null)
            {
                return Root.query(_query);
            }
            // The link to the caller's record belongs to the data source's own query: a query put in its place has none.
            callerLinkDropped |= !ReferenceEquals(_query, dsQuery);
            dsQuery = _query;
            return dsQuery;
        }

        private void AddJoinedDataSources(FormDataSource _parent, QueryBuildDataSource _parentQbds)
        {
            foreach (FormDataSource child in owner.DataSources.Where(d => d.JoinParent == _parent))
            {
                QueryBuildDataSource childQbds = _parentQbds.addDataSource(child.table(), child.name());
                childQbds.joinMode(JoinModeOf(child.dsLinkType));
                foreach ((string field, string otherField) in child.buildDs.Relation)
                {
                    childQbds.addLink(HostMetadata.FieldId(_parent.table(), otherField), HostMetadata.FieldId(child.table(), field));
                }
                AddJoinedDataSources(child, childQbds);
            }
        }

        private static JoinMode JoinModeOf(int _linkType)
        {
            switch ((FormLinkType)_linkType)
            {
                case FormLinkType.OuterJoin: return JoinMode.OuterJoin;
                case FormLinkType.ExistJoin: return JoinMode.ExistsJoin;
                case FormLinkType.NotExistJoin: return JoinMode.NoExistsJoin;
                default: return JoinMode.InnerJoin;
            }
        }

        public virtual QueryBuildDataSource queryBuildDataSource()
        {
            return query().dataSourceName(name()) ?? query().dataSourceNo(1);
        }

        public virtual QueryRun queryRun() { return Root.lastQueryRun; }

        /// <summary>Runs the query: the rows are read, the first (or the one kept by research) becomes active.</summary>
        public virtual void executeQuery()
        {
            if (JoinParent != null)
            {
                Root.executeQuery();
                return;
            }
            RunQuery(0);
        }

        private void RunQuery(long _keepRecId)
        {
            Query q = query();
            queryOrder = new List<FormDataSource>();
            List<(QueryBuildDataSource Qbds, FormDataSource Ds)> members = new List<(QueryBuildDataSource, FormDataSource)>();
            for (int i = 1; i <= q.dataSourceCount(); i++)
            {
                QueryBuildDataSource qbds = q.dataSourceNo(i);
                FormDataSource ds = owner.DataSources.FirstOrDefault(d => string.Equals(d.name(), qbds.name(), StringComparison.OrdinalIgnoreCase)) ?? (i == 1 ? this : null);
                members.Add((qbds, ds));
            }
            QueryRun run = new QueryRun(q);
            // A temporary table's data source reads the rows its buffer holds (setTmpData), as the host's does.
            foreach ((QueryBuildDataSource _, FormDataSource member) in members.Where(m => m.Ds != null && m.Ds.buffer.isTmp()))
            {
                run.setCursor(member.buffer);
            }
            run.ExtraRootCondition = record => MatchesLinks(record);
            lastQueryRun = run;
            rows = new List<Common[]>();
            // The rows are read anew: no row of the new list holds the buffer's edits of the old one.
            position = -1;
            while (run.next())
            {
                Common[] row = new Common[members.Count];
                for (int i = 0; i < members.Count; i++)
                {
                    Common got = run.CurrentRecord(i + 1);
                    row[i] = got?.data();
                    if (row[i] != null && members[i].Ds != null)
                    {
                        row[i].__formDataSource = members[i].Ds;
                    }
                }
                rows.Add(row);
            }
            queryOrder = members.Select(m => m.Ds).ToList();
            if (userSort.Count > 0)
            {
                IOrderedEnumerable<Common[]> sorted = null;
                foreach ((int field, SortOrder order) in userSort)
                {
                    Func<Common[], object> key = r => r[0]?.Field(field);
                    sorted = sorted == null
                        ? (order == SortOrder.Descending ? rows.OrderByDescending(key, ValueComparer.Instance) : rows.OrderBy(key, ValueComparer.Instance))
                        : (order == SortOrder.Descending ? sorted.ThenByDescending(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance));
                }
                rows = sorted.ToList();
            }
            int index = rows.Count == 0 ? -1 : 0;
            if (_keepRecId != 0)
            {
                int kept = rows.FindIndex(r => r[0]?.RecId == _keepRecId);
                index = kept >= 0 ? kept : index;
            }
            nextMarked = 0;
            RaiseEvent(FormDataSourceEventType.QueryExecuted, OnQueryExecuted);
            SetActive(index);
            RaiseEvent(FormDataSourceEventType.Refreshed, OnRefreshed);
        }

        /// <summary>The ranges the form adds to the root table: the link to the parent data source's
        /// active record, the link to the caller's record and the quick filter.</summary>
        private bool MatchesLinks(Common _record)
        {
            FormDataSource linkParent = LinkParent;
            if (linkParent != null)
            {
                Common parentRecord = linkParent.cursor();
                if (parentRecord == null || parentRecord.RecId == 0 && !parentRecord.isTmp())
                {
                    return false;
                }
                foreach ((string field, string otherField) in buildDs.Relation)
                {
                    if (exprNode.Compare(_record.Field(HostMetadata.FieldId(dsTableId, field)), ValueOf(parentRecord, otherField)) != 0)
                    {
                        return false;
                    }
                }
            }
            Common caller = owner.args()?.record();
            if (caller != null && !query().DynalinksCleared && !callerLinkDropped)
            {
                if (IsCallerDataSource || (dsId == 1 && caller.TableId == dsTableId && buildDs.CallerRelation.Count == 0))
                {
                    if (caller.RecId != 0 && _record.RecId != caller.RecId)
                    {
                        return false;
                    }
                }
                foreach ((string field, string callerField) in buildDs.CallerRelation)
                {
                    if (exprNode.Compare(_record.Field(HostMetadata.FieldId(dsTableId, field)), ValueOf(caller, callerField)) != 0)
                    {
                        return false;
                    }
                }
            }
            if (!string.IsNullOrEmpty(quickFilter.Text))
            {
                object value = _record.Field(HostMetadata.FieldId(dsTableId, quickFilter.Field));
                if ((value?.ToString() ?? "").IndexOf(quickFilter.Text, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        private static object ValueOf(Common _record, string _field)
        {
            return _record.Field(HostMetadata.FieldId(_record.TableId, _field));
        }

        public virtual void research() { research(false); }

        public virtual void research(bool _retainPosition)
        {
            if (JoinParent != null)
            {
                Root.research(_retainPosition);
                return;
            }
            RunQuery(_retainPosition ? buffer.RecId : 0);
        }

        /// <summary>Shows the rows again (the active record is read again from the database).</summary>
        public virtual void refresh()
        {
            // Unlike the host, whose refresh only redraws the cached records and leaves rereading
            // from the database to reread, this stub rereads the active record before raising
            // Refreshed.
            if (position >= 0 && buffer.RecId != 0)
            {
                buffer.reread();
            }
            RaiseEvent(FormDataSourceEventType.Refreshed, OnRefreshed);
        }

        public virtual void reread()
        {
            buffer.reread();
        }

        /// <summary>
        /// This body is empty in the stub, so nothing is read again. In the host, this call rereads
        /// the data sources that reference this one.
        /// </summary>
        public virtual void rereadReferenceDataSources() { }

        // The active record.

        private void SetActive(int _index)
        {
            FormDataSource root = Root;
            if (root != this)
            {
                root.SetActive(_index);
                return;
            }
            if (position >= 0 && position < rows.Count && rows[position][0] != null)
            {
                rows[position][0].data(buffer);
            }
            position = _index;
            for (int i = 0; i < queryOrder.Count; i++)
            {
                FormDataSource ds = queryOrder[i];
                if (ds == null)
                {
                    continue;
                }
                Common row = _index >= 0 && _index < rows.Count ? rows[_index][i] : null;
                if (row != null)
                {
                    ds.buffer.data(row);
                }
                else
                {
                    ds.buffer.clear();
                }
            }
            foreach (FormDataSource ds in queryOrder.Where(d => d != null).ToList())
            {
                ds.active();
                ds.RaiseEvent(FormDataSourceEventType.Activated, ds.OnActivated);
                ds.RaiseEvent(FormDataSourceEventType.SelectionChanged, ds.OnSelectionChanged);
            }
            foreach (FormDataSource ds in queryOrder.Where(d => d != null).ToList())
            {
                foreach (FormDataSource linked in owner.DataSources.Where(d => d.LinkParent == ds).ToList())
                {
                    linked.linkActive();
                }
            }
        }

        /// <summary>Runs when a record becomes active (the form's nested data sources override it).</summary>
        public virtual int active() { return 1; }

        /// <summary>Runs when the parent data source's active record changes: the query is run again.</summary>
        public virtual void linkActive() { executeQuery(); }

        public virtual void init()
        {
            query();
            RaiseEvent(FormDataSourceEventType.Initialized, OnInitialized);
        }

        public virtual int first() { Root.SetActive(Root.rows.Count > 0 ? 0 : -1); return Root.rows.Count > 0 ? 1 : 0; }
        public virtual int last() { Root.SetActive(Root.rows.Count - 1); return Root.rows.Count > 0 ? 1 : 0; }

        public virtual int next()
        {
            FormDataSource root = Root;
            if (root.position + 1 < root.rows.Count)
            {
                root.SetActive(root.position + 1);
                return 1;
            }
            return 0;
        }

        public virtual int prev()
        {
            FormDataSource root = Root;
            if (root.position > 0)
            {
                root.SetActive(root.position - 1);
                return 1;
            }
            return 0;
        }

        public virtual bool positionToRecord(Common _record)
        {
            FormDataSource root = Root;
            int index = _record == null ? -1 : root.rows.FindIndex(r => r.Any(c => c != null && c.TableId == _record.TableId && c.RecId == _record.RecId));
            if (index < 0)
            {
                return false;
            }
            root.SetActive(index);
            return true;
        }

        public virtual void findRecord(Common _record) { positionToRecord(_record); }

        /// <summary>The rows loaded: getFirst/getNext walk them (all of them, or the marked one: the active record).</summary>
        public virtual Common getFirst(int _markedOnly = 0, bool _fetchAhead = true)
        {
            nextMarked = 0;
            if (_markedOnly != 0)
            {
                nextMarked = int.MaxValue;
                return buffer.RecId != 0 || buffer.isTmp() && position >= 0 ? buffer : QueryRun.NewBuffer(dsTableId);
            }
            return getNext();
        }

        public virtual Common getNext()
        {
            // Past the last row (or where an outer join found none) the host gives an empty buffer, not null.
            int column = Root.queryOrder.IndexOf(this);
            if (column < 0 || nextMarked >= Root.rows.Count)
            {
                return QueryRun.NewBuffer(dsTableId);
            }
            return Root.rows[nextMarked++][column] ?? QueryRun.NewBuffer(dsTableId);
        }

        public IEnumerable<Common> Records
        {
            get
            {
                int column = Root.queryOrder.IndexOf(this);
                return column < 0 ? Enumerable.Empty<Common>() : Root.rows.Select(r => r[column]).Where(r => r != null).ToList();
            }
        }

        // Writing.

        public virtual void initValue() { buffer.initValue(); }
        public virtual bool validateWrite() { return buffer.validateWrite(); }
        public virtual bool validateDelete() { return buffer.validateDelete(); }

        public virtual void write()
        {
            if (!validateWrite())
            {
                return;
            }
            buffer.write();
            FormDataSource root = Root;
            int column = root.queryOrder.IndexOf(this);
            if (root.position >= 0 && root.position < root.rows.Count && column >= 0)
            {
                root.rows[root.position][column] = buffer.data();
            }
            RaiseEvent(FormDataSourceEventType.Written, OnWritten);
        }

        public virtual void create() { create(false); }

        public virtual void create(bool _append)
        {
            FormDataSource root = Root;
            if (root.position >= 0 && root.position < root.rows.Count && root.rows[root.position][0] != null)
            {
                root.rows[root.position][0].data(buffer);
            }
            buffer.clear();
            initValue();
            Common[] row = new Common[Math.Max(1, root.queryOrder.Count)];
            int column = Math.Max(0, root.queryOrder.IndexOf(this));
            row[column] = buffer.data();
            root.rows.Add(row);
            root.position = root.rows.Count - 1;
            active();
            RaiseEvent(FormDataSourceEventType.Created, OnCreated);
        }

        public virtual void delete()
        {
            if (!validateDelete())
            {
                return;
            }
            buffer.delete();
            FormDataSource root = Root;
            if (root.position >= 0 && root.position < root.rows.Count)
            {
                root.rows.RemoveAt(root.position);
                root.position = -1;
            }
            RaiseEvent(FormDataSourceEventType.Deleted, OnDeleted);
            root.SetActive(Math.Min(Math.Max(0, root.position), root.rows.Count - 1));
        }

        // Fields.

        /// <summary>The field of the data source (the form's override of it, when its design registers one).</summary>
        public virtual FormDataObject @object(int _fieldId)
        {
            if (!dataObjects.TryGetValue(_fieldId, out FormDataObject dataObject))
            {
                string fieldName = HostMetadata.FieldName(dsTableId, _fieldId);
                dataObject = null;
                if (buildDs != null && buildDs.DataFieldImplementations.TryGetValue(fieldName, out string implementation))
                {
                    string className = implementation.Substring(implementation.LastIndexOf('.') + 1);
                    dataObject = owner.CreateNested<FormDataObject>(className);
                }
                dataObject = dataObject ?? new FormDataObject();
                dataObject.Attach(this, _fieldId);
                dataObjects[_fieldId] = dataObject;
            }
            return dataObject;
        }

        public virtual FormDataObject @object(string _fieldName) { return @object(HostMetadata.FieldId(dsTableId, _fieldName)); }

        /// <summary>A field of the active record was changed from a control: the data field's modified
        /// runs, then the data field's Modified event.</summary>
        internal void FieldModified(int _fieldId)
        {
            FormDataObject dataObject = @object(_fieldId);
            dataObject.modified();
            FormDataFieldEventManager.Raise(dataObject, FormDataFieldEventType.Modified);
        }

        internal void SortOn(int _fieldId, SortOrder _order)
        {
            userSort.Clear();
            if (_fieldId != 0)
            {
                userSort.Add((_fieldId, _order));
            }
            Root.research(true);
        }

        internal void SetQuickFilter(string _field, string _text)
        {
            quickFilter = (_field, _text ?? "");
            research(false);
        }

        private void RaiseEvent(FormDataSourceEventType _type, FormDataSourceEventHandler _instanceHandlers)
        {
            FormDataSourceEventArgs args = new FormDataSourceEventArgs();
            _instanceHandlers?.Invoke(this, args);
            FormDataSourceEventManager.Raise(this, _type, args);
        }

        /// <summary>Orders field values as the database does.</summary>
        private sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object _a, object _b) { return exprNode.Compare(_a, _b); }
        }
    }
}
