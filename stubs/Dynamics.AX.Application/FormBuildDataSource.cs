// Stand-in for the host: a data source of a form's definition: its table, the nested class that
// overrides it, how it joins or links to another data source, and its overridden data fields.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormBuildDataSource : XppObjectBase
    {
        private readonly Form owner;
        private string dsName;
        private string tableName;
        private readonly Dictionary<string, string> dataFieldImplementations = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public FormBuildDataSource(Form _form, string _name)
        {
            owner = _form;
            dsName = _name ?? "";
            tableName = dsName;
        }

        /// <summary>The nested class of the form that overrides this data source (empty when none).</summary>
        public string ClassName { get; set; } = "";

        /// <summary>The data source this one is joined to, in that data source's query (empty when none).</summary>
        public string JoinSource { get; set; } = "";

        /// <summary>The data source whose active record this one follows (a linked data source).</summary>
        public string LinkSource { get; set; } = "";

        /// <summary>The join or link mode: inner, outer, exists, notexists (joined), delayed or active (linked).</summary>
        public string LinkMode { get; set; } = "";

        /// <summary>Pairs of (field of this data source, field of the other data source) that the join or link compares.</summary>
        public List<(string Field, string OtherField)> Relation { get; } = new List<(string, string)>();

        /// <summary>Pairs of (field of this data source, field of the caller's record) for the link to the form's args record.</summary>
        public List<(string Field, string CallerField)> CallerRelation { get; } = new List<(string, string)>();

        /// <summary>Whether the data source holds temporary data only (a temp table).</summary>
        public bool Temporary { get; set; }

        public bool AllowEdit { get; set; } = true;
        public bool AllowCreate { get; set; } = true;
        public bool AllowDelete { get; set; } = true;

        public virtual string name() { return dsName; }
        public virtual string name(string _name) { dsName = _name ?? ""; return dsName; }
        /// <summary>The data source's table name (Common: the table of the record the form is opened for).</summary>
        public string TableName { get => tableName; set => tableName = value ?? ""; }
        public virtual int table() { return string.Equals(tableName, "Common", StringComparison.OrdinalIgnoreCase) ? 0 : HostMetadata.TableId(tableName); }
        public virtual int table(int _tableId) { tableName = HostMetadata.TableName(_tableId); return _tableId; }
        public virtual int id() { return owner.DataSources.ToList().IndexOf(this) + 1; }

        /// <summary>The id of the data source this one is joined to (0 when it is a root data source).</summary>
        public virtual int joinSource() { return string.IsNullOrEmpty(JoinSource) ? 0 : owner.dataSource(JoinSource)?.id() ?? 0; }
        public virtual Form form() { return owner; }

        /// <summary>Registers the nested class that implements an overridden data field of this data source.</summary>
        public virtual void RegisterXppDataFieldILImplementation(string _field, string _implementation)
        {
            dataFieldImplementations[_field ?? ""] = _implementation ?? "";
        }

        public IReadOnlyDictionary<string, string> DataFieldImplementations => dataFieldImplementations;
    }
}
