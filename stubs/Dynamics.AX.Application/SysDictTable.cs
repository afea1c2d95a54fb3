// Stand-in for the host: the application's table metadata class (DictTable plus method checks).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysDictTable : DictTable
    {
        public SysDictTable(int _tableId) : base(_tableId) { }

        public static SysDictTable newTableId(int _tableId) { return new SysDictTable(_tableId); }

        /// <summary>Whether the table declares a method of that name.</summary>
        public static bool hasMethod(DictTable _dictTable, string _method) { return _dictTable != null && _dictTable.hasMethodNamed(_method); }
    }
}
