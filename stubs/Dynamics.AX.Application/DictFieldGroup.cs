// Stand-in for the host: a table's field group. The stand-in keeps no field groups, so every group is empty.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DictFieldGroup : XppObjectBase
    {
        private readonly int tableId;
        private readonly string name;

        public DictFieldGroup(int _tableId, string _name) { tableId = _tableId; name = _name ?? ""; }

        public string groupName() { return name; }
        public int numberOfFields() { return 0; }
        public int field(int _index) { return 0; }
    }
}
