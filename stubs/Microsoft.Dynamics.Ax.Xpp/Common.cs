// Stand-in for the host: the table buffer. Fields by id over the one in-memory database (HostDatabase),
// insert/update/delete, and the select statements as the add-on's files compile them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class Common : XppObjectBase, Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor
    {
        private int tableId;
        private Dictionary<int, object> values = new Dictionary<int, object>();
        private Dictionary<int, object> origValues;
        private long recId;
        private string dataArea = "";
        private bool forUpdate;
        private bool tmp;
        private HostSelect select;
        private HostSelect.Node node;

        public Common()
        {
        }

        public Common(int _tableId)
        {
            tableId = _tableId;
            HostMetadata.RegisterTableType(GetType(), tableId);
        }

        public Common(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
        {
            if (_cursor is Common other)
            {
                tableId = other.tableId;
                CopyFrom(other);
            }
        }

        public virtual Common makeRecord()
        {
            Type type = HostMetadata.TableType(TableId);
            return type != null ? (Common)Activator.CreateInstance(type) : new Common(TableId);
        }

        public virtual int __tablehandle()
        {
            return tableId;
        }

        public virtual bool HasOverridenInsertMethod() { return false; }
        public virtual bool HasOverridenUpdateMethod() { return false; }
        public virtual bool HasOverridenDeleteMethod() { return false; }

        public int TableId
        {
            get { return tableId != 0 ? tableId : __tablehandle(); }
            set { tableId = value; }
        }

        public long RecId
        {
            get { return recId; }
            set { recId = value; }
        }

        public string dataAreaId
        {
            get { return dataArea; }
            set { dataArea = value ?? ""; }
        }

        public string DataAreaId
        {
            get { return dataArea; }
            set { dataArea = value ?? ""; }
        }

        public object Field(int _fieldId)
        {
            switch (_fieldId)
            {
                case HostMetadata.RecIdField: return recId;
                case HostMetadata.TableIdField: return TableId;
                case HostMetadata.DataAreaIdField: return dataArea;
            }
            Type type = HostMetadata.FieldType(TableId, _fieldId);
            values.TryGetValue(_fieldId, out object value);
            return HostMetadata.ToType(value, type);
        }

        public void FieldSet(object _value, int _fieldId)
        {
            switch (_fieldId)
            {
                case HostMetadata.RecIdField: recId = Convert.ToInt64(_value); return;
                case HostMetadata.TableIdField: return;
                case HostMetadata.DataAreaIdField: dataArea = (string)_value; return;
            }
            if (ReferenceEquals(values, readOnlyRow))
            {
                values = new Dictionary<int, object>(values);
            }
            values[_fieldId] = _value;
        }

        /// <summary>A field's value by name. A field that the buffer's class does not declare (a field of a table
        /// extension, say) reads as 0 until it is written, as an unset enum or number field does in the host.</summary>
        public object getFieldValue(string _fieldName)
        {
            return Field(HostMetadata.FieldId(TableId, _fieldName)) ?? 0;
        }

        // Rows being tried by a running select are looked at in place, and copied when written to.
        private Dictionary<int, object> readOnlyRow;

        internal void LoadRow(HostRow row, bool copy)
        {
            recId = row.RecId;
            dataArea = row.DataAreaId;
            values = copy ? new Dictionary<int, object>(row.Values) : row.Values;
            readOnlyRow = copy ? null : row.Values;
            if (copy)
            {
                origValues = new Dictionary<int, object>(values);
            }
        }

        internal Dictionary<int, object> Values => values;

        internal void CopyFrom(Common other)
        {
            values = new Dictionary<int, object>(other.values);
            origValues = other.origValues == null ? null : new Dictionary<int, object>(other.origValues);
            recId = other.recId;
            dataArea = other.dataArea;
            readOnlyRow = null;
        }

        public void SetNullCursor()
        {
            clear();
        }

        public void clear()
        {
            values = new Dictionary<int, object>();
            origValues = null;
            readOnlyRow = null;
            recId = 0;
            dataArea = "";
        }

        public bool isTmp() { return tmp; }
        public void setTmp() { tmp = true; }

        // A temporary table's rows live with the buffer (shared by setTmpData), not in the database.
        private List<HostRow> tmpRows;
        public void setTmpData(Common _other) { tmp = true; tmpRows = _other != null ? _other.StoreRows() : new List<HostRow>(); }
        internal List<HostRow> StoreRows() { return tmp ? (tmpRows ?? (tmpRows = new List<HostRow>())) : HostDatabase.Rows(TableId); }
        public Common GetMapTable() { return this; }

        /// <summary>The form data source this buffer belongs to (set by the forms engine; null for a plain buffer).</summary>
        public global::Dynamics.AX.Application.FormDataSource __formDataSource;
        public global::Dynamics.AX.Application.FormDataSource dataSource() { return __formDataSource; }
        public bool isFormDataSource() { return __formDataSource != null; }
        /// <summary>The buffer as its own table (a map or view buffer would give its concrete table).</summary>
        public Common GetConcreteTable() { return this; }
        public virtual Common getCursor() { return this; }

        // Table methods that add-on tables override (the host's tables have them as no-ops).
        public virtual void initTables() { }
        public virtual void updateDocuRefValues(Common _formRecord) { }
        public virtual global::Dynamics.AX.Application.DocuRef moveDocuType(global::Dynamics.AX.Application.DocuRef _docuRef, Common _formRecord, string _typeId) { return null; }
        public virtual bool skipTagGeneration() { return false; }

        public Common orig()
        {
            Common result = makeRecord();
            if (origValues != null)
            {
                result.values = new Dictionary<int, object>(origValues);
                result.origValues = new Dictionary<int, object>(origValues);
                result.recId = recId;
                result.dataArea = dataArea;
            }
            return result;
        }

        public Common data()
        {
            Common result = makeRecord();
            result.CopyFrom(this);
            return result;
        }

        public Common data(Common _other)
        {
            if (_other != null)
            {
                CopyFrom(_other);
            }
            return this;
        }

        // Kernel writes.

        public void Insert()
        {
            if (string.IsNullOrEmpty(dataArea))
            {
                dataArea = PredefinedFunctions.curext();
            }
            recId = HostDatabase.NewRecId();
            StampDateTimes(true);
            HostRow row = new HostRow { RecId = recId, DataAreaId = dataArea, Values = new Dictionary<int, object>(values) };
            lock (HostDatabase.Lock)
            {
                StoreRows().Add(row);
            }
            origValues = new Dictionary<int, object>(values);
            DataEventManager.Raise(this, DataEventType.Inserted);
        }

        public void Update()
        {
            HostRow row = StoreRows().FirstOrDefault(r => r.RecId == recId);
            if (row == null)
            {
                throw new InvalidOperationException("Cannot edit a record in " + HostMetadata.TableName(TableId) + ": the record does not exist.");
            }
            StampDateTimes(false);
            row.Values = new Dictionary<int, object>(values);
            origValues = new Dictionary<int, object>(values);
            DataEventManager.Raise(this, DataEventType.Updated);
        }

        public void Delete()
        {
            lock (HostDatabase.Lock)
            {
                StoreRows().RemoveAll(r => r.RecId == recId);
            }
            DataEventManager.Raise(this, DataEventType.Deleted);
        }

        // System fields CreatedDateTime and ModifiedDateTime, set by the kernel when a row is written.
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime createdDateTime { get { return SystemDateTime("CreatedDateTime"); } }
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime modifiedDateTime { get { return SystemDateTime("ModifiedDateTime"); } }

        private Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime SystemDateTime(string _name)
        {
            values.TryGetValue(HostMetadata.FieldId(TableId, _name), out object value);
            return value is Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime u ? u : PredefinedFunctions.GetNullDateTime();
        }

        private void StampDateTimes(bool _created)
        {
            if (ReferenceEquals(values, readOnlyRow))
            {
                values = new Dictionary<int, object>(values);
                readOnlyRow = null;
            }
            Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime now = new Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime(DateTime.UtcNow);
            if (_created)
            {
                values[HostMetadata.FieldId(TableId, "CreatedDateTime")] = now;
            }
            values[HostMetadata.FieldId(TableId, "ModifiedDateTime")] = now;
        }

        public virtual void insert() { Insert(); }
        public virtual void update() { Update(); }
        public virtual void delete() { Delete(); }
        public virtual void doInsert() { Insert(); }
        public virtual void doUpdate() { Update(); }
        public virtual void doDelete() { Delete(); }
        public virtual void write() { if (recId == 0) insert(); else update(); }
        public void Write() { write(); }
        public virtual void initValue() { }
        public virtual bool validateWrite() { return true; }
        public virtual bool validateDelete() { return true; }
        public virtual bool validateField(int _fieldId) { return true; }
        public virtual bool Validatefield(int _fieldId) { return true; }
        public virtual void modifiedField(int _fieldId) { }
        public void reread()
        {
            HostRow row = StoreRows().FirstOrDefault(r => r.RecId == recId);
            if (row != null)
            {
                LoadRow(row, true);
            }
        }

        // Kernel members as other decompiled forms of the same statements call them.
        public void Clear() { clear(); }
        // The kernel's initValue: what a table's initValue reaches with super() (base.Initvalue()), so it must not call back into initValue().
        public void Initvalue() { }
        public void Reread() { reread(); }
        public object LoadField(int _fieldId) { return Field(_fieldId); }
        public void SetInt64FieldValue(string _fieldName, long _value) { FieldSet(_value, HostMetadata.FieldId(TableId, _fieldName)); }

        // Debugger views of a buffer's fields by name.
        public void SetInt64FieldValue(string _fieldName, object _value) { FieldSet(Convert.ToInt64(_value), HostMetadata.FieldId(TableId, _fieldName)); }
        public void SetNullableFieldValue(string _fieldName, object _value) { FieldSet(_value, HostMetadata.FieldId(TableId, _fieldName)); }
        public object GetDebuggerDisplay(string _fieldName) { return getFieldValue(_fieldName); }

        // The base behaviour of table methods (what super() reaches).
        public void Modifiedfield(int _fieldId) { }
        public void skipDeleteMethod(bool _skip) { }
        public void skipDeleteActions(bool _skip) { }
        public void skipBusinessEvents(bool _skip) { }

        // update_recordset: UpdateStart begins the statement; each value expression is given with Where
        // and taken by the UpdateField that follows it; the remaining Where conditions select the rows.
        private List<(int FieldId, exprNode Value)> updateFields;

        public void UpdateStart()
        {
            Find(TableId);
            updateFields = new List<(int, exprNode)>();
        }

        public void UpdateField(int _fieldId)
        {
            exprNode value = node.Conditions[node.Conditions.Count - 1];
            node.Conditions.RemoveAt(node.Conditions.Count - 1);
            updateFields.Add((_fieldId, value));
        }

        public void UpdateAll()
        {
            if (select == null)
            {
                Find(TableId);
            }
            List<(int FieldId, exprNode Value)> sets = updateFields ?? new List<(int, exprNode)>();
            foreach (long id in select.MatchingRecIds().ToList())
            {
                HostRow row = StoreRows().FirstOrDefault(r => r.RecId == id);
                if (row == null)
                {
                    continue;
                }
                LoadRow(row, true);
                List<object> newValues = sets.Select(s => s.Value.Evaluate()).ToList();
                for (int i = 0; i < sets.Count; i++)
                {
                    FieldSet(newValues[i], sets[i].FieldId);
                }
                Update();
            }
            select = null;
            node = null;
            updateFields = null;
        }

        // insert_recordset: the rows that the source statement selects are inserted, the source's selected
        // fields (its AggregationList, in order) going to the target fields given.
        public void InsertPrepare() { }

        public void InsertInto(FieldList _targetFields, Common _source)
        {
            List<int> sourceFields = (_source.select?.Aggregates?.Fields ?? new List<(int FieldId, int Kind)>()).Select(f => f.FieldId).ToList();
            List<(int FieldId, int Kind)> targetFields = _targetFields.Fields;
            _source.EndFind();
            while (_source.RecId != 0)
            {
                clear();
                for (int i = 0; i < targetFields.Count && i < sourceFields.Count; i++)
                {
                    FieldSet(_source.Field(sourceFields[i]), targetFields[i].FieldId);
                }
                Insert();
                _source.Next();
            }
            clear();
        }
        public void FieldSetNum(int _fieldId, object _value) { FieldSet(_value, _fieldId); }
        public void dispose() { }
        public void selectLocked(bool _locked) { }
        public void setConnection(object _connection) { }
        public long Partition { get { return 5637144576; } }

        // Select statements: Find starts one on the root buffer, Where adds a condition to a buffer,
        // Join hangs a buffer under another, EndFind runs it and Next moves to the next row.

        public void selectForUpdate(bool _forUpdate) { forUpdate = _forUpdate; }
        public void ForUpdate() { forUpdate = true; }
        public bool selectForUpdate() { return forUpdate; }
        public void skipDataMethods(bool _skip) { }
        public void skipEvents(bool _skip) { }
        public void skipDatabaseLog(bool _skip) { }
        public void CrossCompany() { }
        public void CrossCompany(object[] _companies) { }
        public void CrossCompany(bool _crossCompany, object[] _companies) { }
        /// <summary>The cross-company mode of the next statement (static form; every company's rows are in one database).</summary>
        public static void CrossCompany(object[] _companies, int _mode) { }
        /// <summary>Orders the rows of the current statement by the fields (order by).</summary>
        public void Order(FieldList _fields) { if (select == null) Find(TableId); select.OrderBy = _fields; }

        public void Find(int _tableId)
        {
            select = new HostSelect(this);
            node = select.Root;
        }

        public void @Index(int _indexId) { }
        /// <summary>An index hint of the current statement (the in-memory database needs none).</summary>
        public void Hint(int _indexId) { }
        public void FirstOnly() { if (select != null) select.FirstOnly = true; }

        public void Join(int _joinMode, Common _parent, int _tableId)
        {
            select = _parent.select;
            node = select.AddJoin(_parent.node, this, _joinMode);
        }

        internal void AddCondition(exprNode _expr)
        {
            if (node == null)
            {
                Find(TableId);
            }
            node.Conditions.Add(_expr);
        }

        /// <summary>Starts a statement (the same as Find); NextRec runs it.</summary>
        public void Search(int _tableId) { Find(_tableId); }

        /// <summary>The fields a statement selects: aggregates (121: count) make one row, or one per group.</summary>
        public void AggregationList(FieldList _fields) { if (select != null) select.Aggregates = _fields; }

        /// <summary>The fields a statement groups by.</summary>
        public void Group(FieldList _fields) { if (select != null) select.GroupBy = _fields; }

        /// <summary>Runs the statement on the first call and moves to the next row on the later ones; true while a row was found.</summary>
        public bool NextRec()
        {
            if (select == null) return false;
            if (!select.Executed) select.Execute(); else select.MoveNext();
            return select.HasCurrent;
        }

        public void EndFind()
        {
            select?.Execute();
        }

        public void Next()
        {
            select?.MoveNext();
        }

        public void next()
        {
            select?.MoveNext();
        }

        /// <summary>Deletes every row that the current statement matches (delete_from).</summary>
        public void DeleteAll()
        {
            if (select == null)
            {
                Find(TableId);
            }
            foreach (long id in select.MatchingRecIds())
            {
                lock (HostDatabase.Lock)
                {
                    StoreRows().RemoveAll(r => r.RecId == id);
                }
            }
            select = null;
            node = null;
        }
    }
}
