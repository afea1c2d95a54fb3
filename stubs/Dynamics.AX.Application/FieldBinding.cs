// Stand-in for the host: the table and field a control is bound to.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FieldBinding : XppObjectBase
    {
        private readonly int table;
        private readonly int field;

        public FieldBinding(int _tableId, int _fieldId)
        {
            table = _tableId;
            field = _fieldId;
        }

        public virtual int tableId() { return table; }
        public virtual int fieldId() { return field; }
        public virtual string tableName() { return HostMetadata.TableName(table); }
        public virtual string fieldName() { return HostMetadata.FieldName(table, field); }
    }
}
