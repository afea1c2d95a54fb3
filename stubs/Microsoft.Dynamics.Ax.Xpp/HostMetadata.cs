// Stand-in for the host: the ids of tables, fields, indexes, classes and enums, given out by name on first use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Names and ids of the host's metadata; ids are given out on first use of a name.</summary>
    public static class HostMetadata
    {
        public const int RecIdField = 65534;
        public const int TableIdField = 65535;
        public const int DataAreaIdField = 61448;
        private static readonly StringComparer ci = StringComparer.OrdinalIgnoreCase;
        private static readonly Dictionary<string, int> tableIds = new Dictionary<string, int>(ci);
        private static readonly Dictionary<int, string> tableNames = new Dictionary<int, string>();
        private static readonly Dictionary<int, Dictionary<string, int>> fieldIds = new Dictionary<int, Dictionary<string, int>>();
        private static readonly Dictionary<int, Dictionary<int, string>> fieldNames = new Dictionary<int, Dictionary<int, string>>();
        private static readonly Dictionary<(int, int), Type> fieldTypes = new Dictionary<(int, int), Type>();
        private static readonly Dictionary<int, Type> tableTypes = new Dictionary<int, Type>();
        private static readonly Dictionary<string, int> classIds = new Dictionary<string, int>(ci);
        private static readonly Dictionary<int, string> classNames = new Dictionary<int, string>();
        private static readonly HashSet<Type> registered = new HashSet<Type>();
        /// <summary>
        /// Table ids are given out from here in the order names are first used, so a table's id
        /// depends on which code asked first, unlike the host, whose table ids come from its
        /// deployed metadata and stay fixed.
        /// </summary>
        private static int nextTableId = 20000;
        /// <summary>
        /// Class ids are likewise given out from here on first use of a name, unlike the host's
        /// fixed class ids.
        /// </summary>
        private static int nextClassId = 30000;
        private static readonly object sync = new object();

        public static int TableId(string name)
        {
            lock (sync)
            {
                if (!tableIds.TryGetValue(name, out int id))
                {
                    id = nextTableId++;
                    tableIds[name] = id;
                    tableNames[id] = name;
                }
                return id;
            }
        }

        /// <summary>The ids of all tables given out so far.</summary>
        public static IEnumerable<int> TableIds()
        {
            lock (sync)
            {
                return tableNames.Keys.ToList();
            }
        }

        public static string TableName(int tableId)
        {
            lock (sync)
            {
                return tableNames.TryGetValue(tableId, out string name) ? name : "";
            }
        }

        public static int FieldId(int tableId, string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "recid": return RecIdField;
                case "tableid": return TableIdField;
                case "dataareaid": return DataAreaIdField;
            }
            lock (sync)
            {
                if (!fieldIds.TryGetValue(tableId, out Dictionary<string, int> ids))
                {
                    ids = new Dictionary<string, int>(ci);
                    fieldIds[tableId] = ids;
                    fieldNames[tableId] = new Dictionary<int, string>();
                }
                if (!ids.TryGetValue(name, out int id))
                {
                    // Field ids count up from 1 per table in the order names are first used, and
                    // any name gets one, even one that no buffer property or table extension
                    // declares; in the host, field ids come from the table's metadata, and a name
                    // the table lacks has no id.
                    id = ids.Count + 1;
                    ids[name] = id;
                    fieldNames[tableId][id] = name;
                }
                return id;
            }
        }

        public static string FieldName(int tableId, int fieldId)
        {
            switch (fieldId)
            {
                case RecIdField: return "RecId";
                case TableIdField: return "TableId";
                case DataAreaIdField: return "DataAreaId";
            }
            lock (sync)
            {
                return fieldNames.TryGetValue(tableId, out Dictionary<int, string> names) && names.TryGetValue(fieldId, out string name) ? name : "";
            }
        }

        public static IEnumerable<int> FieldIds(int tableId)
        {
            lock (sync)
            {
                return fieldNames.TryGetValue(tableId, out Dictionary<int, string> names) ? names.Keys.ToList() : new List<int>();
            }
        }

        public static Type FieldType(int tableId, int fieldId)
        {
            lock (sync)
            {
                return fieldTypes.TryGetValue((tableId, fieldId), out Type type) ? type : null;
            }
        }

        /// <summary>The buffer class that was last seen for a table id (to make new buffers of it).</summary>
        public static Type TableType(int tableId)
        {
            lock (sync)
            {
                return tableTypes.TryGetValue(tableId, out Type type) ? type : null;
            }
        }

        /// <summary>Learns a table's fields and their types from the properties of its buffer class.</summary>
        public static void RegisterTableType(Type type, int tableId)
        {
            lock (sync)
            {
                if (tableId == 0 || type == typeof(Common) || !registered.Add(type))
                {
                    return;
                }
                tableTypes[tableId] = type;
            }
            // Fields are learned only from the public read-write, non-indexed properties of the
            // buffer class and its bases up to Common, not from the table's metadata as in the
            // host.
            for (Type t = type; t != null && t != typeof(Common); t = t.BaseType)
            {
                foreach (PropertyInfo property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    {
                        int fieldId = FieldId(tableId, property.Name);
                        lock (sync)
                        {
                            if (!fieldTypes.ContainsKey((tableId, fieldId)))
                            {
                                fieldTypes[(tableId, fieldId)] = property.PropertyType;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Declares a field of a table with its type (a field that a table extension adds); a type
        /// already known for the field stays.</summary>
        public static void DeclareField(string tableName, string fieldName, Type type)
        {
            int tableId = TableId(tableName);
            int fieldId = FieldId(tableId, fieldName);
            lock (sync)
            {
                if (!fieldTypes.ContainsKey((tableId, fieldId)))
                {
                    fieldTypes[(tableId, fieldId)] = type;
                }
            }
        }

        public static int ClassId(string name)
        {
            lock (sync)
            {
                if (!classIds.TryGetValue(name, out int id))
                {
                    id = nextClassId++;
                    classIds[name] = id;
                    classNames[id] = name;
                }
                return id;
            }
        }

        public static string ClassName(int classId)
        {
            lock (sync)
            {
                return classNames.TryGetValue(classId, out string name) ? name : "";
            }
        }

        /// <summary>Finds a type by its plain name in the loaded assemblies (classes, tables, enums, forms).</summary>
        public static Type FindType(string name, Func<Type, bool> filter = null)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(x => x != null).ToArray();
                }
                foreach (Type type in types)
                {
                    if (string.Equals(type.Name, name, StringComparison.OrdinalIgnoreCase) && (filter == null || filter(type)))
                    {
                        return type;
                    }
                }
            }
            return null;
        }

        public static Type FindEnum(string name)
        {
            return FindType(name, t => t.IsEnum);
        }

        /// <summary>The value a field holds when nothing was written to it: X++'s empty value of its type.</summary>
        public static object DefaultValue(Type type)
        {
            if (type == null)
            {
                return null;
            }
            if (type == typeof(string))
            {
                return "";
            }
            if (type == typeof(object[]))
            {
                return new object[0];
            }
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            return null;
        }

        /// <summary>Converts a stored value to a field's declared type.</summary>
        public static object ToType(object value, Type type)
        {
            if (type == null || value == null || type.IsInstanceOfType(value))
            {
                return value ?? DefaultValue(type);
            }
            try
            {
                if (type.IsEnum)
                {
                    return Enum.ToObject(type, Convert.ToInt64(value));
                }
                if (type == typeof(string))
                {
                    return value.ToString();
                }
                if (value is Enum)
                {
                    value = Convert.ToInt64(value);
                }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                {
                    return Convert.ChangeType(value, type);
                }
            }
            catch (System.Exception)
            {
            }
            return value;
        }
    }
}
