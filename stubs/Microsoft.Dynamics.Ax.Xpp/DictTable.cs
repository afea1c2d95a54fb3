// Stand-in for the host: a table's metadata (id, name, fields, title fields, making a record of it,
// calling a table method by name).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class DictTable : XppObjectBase
    {
        private static readonly Dictionary<int, (int, int)> titleFields = new Dictionary<int, (int, int)>();
        private static readonly Dictionary<int, int> tableGroups = new Dictionary<int, int>();
        private readonly int tableId;

        public DictTable(int _tableId) { tableId = _tableId; }

        /// <summary>Sets a table's title fields (the host reads them from the table's metadata).</summary>
        public static void SetTitleFields(int _tableId, int _field1, int _field2) { lock (titleFields) titleFields[_tableId] = (_field1, _field2); }

        /// <summary>Sets a table's group (the TableGroup enum value; the host reads it from the table's metadata).</summary>
        public static void SetTableGroup(int _tableId, int _group) { lock (tableGroups) tableGroups[_tableId] = _group; }

        public int id() { return tableId; }
        public int Id() { return tableId; }
        public string name() { return HostMetadata.TableName(tableId); }
        public string Name() { return name(); }
        public string Label() { return name(); }
        public int Fieldname2id(string _name) { return HostMetadata.FieldId(tableId, _name); }
        public string Fieldname(int _fieldId) { return HostMetadata.FieldName(tableId, _fieldId); }
        public string Name(global::Dynamics.AX.Application.DbBackend _backend) { return name().ToUpperInvariant(); }
        public string Fieldname(int _fieldId, global::Dynamics.AX.Application.DbBackend _backend) { return Fieldname(_fieldId).ToUpperInvariant(); }
        public int Titlefield1() { lock (titleFields) return titleFields.TryGetValue(tableId, out (int, int) t) ? t.Item1 : 0; }
        public int Titlefield2() { lock (titleFields) return titleFields.TryGetValue(tableId, out (int, int) t) ? t.Item2 : 0; }
        public TableGroup Tablegroup() { lock (tableGroups) return (TableGroup)(tableGroups.TryGetValue(tableId, out int g) ? g : 0); }
        public bool Isvalidtimestatetable() { return false; }
        public bool Istempdb() { return false; }
        public int Getvalidtimestatevalidfromfieldid() { return 0; }
        public Common Makerecord() { return new Common(tableId).makeRecord(); }
        public Common makeRecord() { return Makerecord(); }

        /// <summary>Calls a method of the table by name on a record (or statically when none is given).</summary>
        public object Callobject(string _method, Common _record, object[] _args)
        {
            Type type = HostMetadata.TableType(tableId) ?? _record?.GetType();
            MethodInfo method = type?.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .FirstOrDefault(m => string.Equals(m.Name, _method, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == (_args?.Length ?? 0));
            if (method == null)
            {
                throw new MissingMethodException(name(), _method);
            }
            return method.Invoke(method.IsStatic ? null : _record, _args ?? new object[0]);
        }

        public bool hasMethodNamed(string _method)
        {
            Type type = HostMetadata.TableType(tableId);
            return type != null && type.GetMethods().Any(m => string.Equals(m.Name, _method, StringComparison.OrdinalIgnoreCase));
        }
    }
}
