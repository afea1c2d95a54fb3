// Stand-in for the host: the SqlDictionary table (one row per table with fieldId 0, one per field), read from the ids the stand-in has given out.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Serializable]
    public class SqlDictionary : Common
    {
        /// <summary>
        /// Only tabId, fieldId and name exist here; the host's SqlDictionary also has columns such
        /// as sqlName and fieldType. The host keeps it as a database table, whereas this stub
        /// refills a temporary buffer from HostMetadata.
        /// </summary>
        public static readonly int __k_SqlDictionaryId = PredefinedFunctions.Tablename2id("SqlDictionary");
        public static readonly int __k_tabId_ID = PredefinedFunctions.Fieldname2id(__k_SqlDictionaryId, "tabId");
        public static readonly int __k_fieldId_ID = PredefinedFunctions.Fieldname2id(__k_SqlDictionaryId, "fieldId");
        public static readonly int __k_name_ID = PredefinedFunctions.Fieldname2id(__k_SqlDictionaryId, "name");

        /// <summary>A new buffer sees the dictionary as it is now: its rows are rebuilt from the known tables and fields.</summary>
        public SqlDictionary() : base(__k_SqlDictionaryId) { setTmp(); Fill(); }
        public SqlDictionary(int _tableId) : base(_tableId) { setTmp(); Fill(); }
        public SqlDictionary(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor) { setTmp(); Fill(); }

        public override Common makeRecord() { return new SqlDictionary(); }
        public override int __tablehandle() { return __k_SqlDictionaryId; }

        public int tabId
        {
            get { return (int)this.Field(__k_tabId_ID); }
            set { this.FieldSet(value, __k_tabId_ID); }
        }

        public int fieldId
        {
            get { return (int)this.Field(__k_fieldId_ID); }
            set { this.FieldSet(value, __k_fieldId_ID); }
        }

        public string name
        {
            get { return (string)this.Field(__k_name_ID); }
            set { this.FieldSet(value, __k_name_ID); }
        }

        private void Fill()
        {
            foreach (int table in HostMetadata.TableIds().ToList())
            {
                AddRow(table, 0, HostMetadata.TableName(table));
                foreach (int field in HostMetadata.FieldIds(table).ToList())
                {
                    string fieldName = HostMetadata.FieldName(table, field);
                    if (!fieldName.StartsWith("#", StringComparison.Ordinal))
                    {
                        AddRow(table, field, fieldName);
                    }
                }
            }
            clear();
        }

        private void AddRow(int _tabId, int _fieldId, string _name)
        {
            clear();
            tabId = _tabId;
            fieldId = _fieldId;
            name = _name;
            Insert();
        }
    }
}
