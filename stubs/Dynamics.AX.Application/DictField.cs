// Stand-in for the host: a field's metadata.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DictField : XppObjectBase
    {
        private readonly int tableId;
        private readonly int fieldId;

        public DictField(int _tableId, int _fieldId) { tableId = _tableId; fieldId = _fieldId; }

        /// <summary>The base type of the field, from the type of its property on the table's buffer class.</summary>
        public Types baseType()
        {
            System.Type type = HostMetadata.FieldType(tableId, fieldId);
            if (type == null) return Types.Void;
            if (type == typeof(string)) return Types.String;
            if (type == typeof(int)) return Types.Integer;
            if (type == typeof(long)) return Types.Int64;
            if (type == typeof(decimal) || type == typeof(double)) return Types.Real;
            if (type == typeof(Microsoft.Dynamics.Ax.Xpp.AxShared.Date)) return Types.Date;
            if (type == typeof(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)) return Types.UtcDateTime;
            if (type == typeof(System.Guid)) return Types.Guid;
            if (type == typeof(object[])) return Types.Container;
            if (type.IsEnum) return Types.Enum;
            return Types.Class;
        }

        public int id() { return fieldId; }
        public int tableid() { return tableId; }
        public string name() { return HostMetadata.FieldName(tableId, fieldId); }
        /// <summary>
        /// Returns the field's name; the host's DictField returns the field's label text.
        /// </summary>
        public string label() { return name(); }
    }
}
