// Stand-in for the host: a field's metadata.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DictField : XppObjectBase
    {
        private readonly int tableId;
        private readonly int fieldId;

        public DictField(int _tableId, int _fieldId) { tableId = _tableId; fieldId = _fieldId; }

        public int id() { return fieldId; }
        public int tableid() { return tableId; }
        public string name() { return HostMetadata.FieldName(tableId, fieldId); }
        public string label() { return name(); }
    }
}
