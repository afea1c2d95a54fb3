// Stand-in for the host: a table's metadata (id, name, fields, making a record of it).
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class DictTable : XppObjectBase
    {
        private readonly int tableId;

        public DictTable(int _tableId) { tableId = _tableId; }

        public int id() { return tableId; }
        public int Id() { return tableId; }
        public string name() { return HostMetadata.TableName(tableId); }
        public string Name() { return name(); }
        public Common Makerecord() { return new Common(tableId).makeRecord(); }
        public Common makeRecord() { return Makerecord(); }
    }
}
