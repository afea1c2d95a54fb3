// Stand-in for the host: the debugger's view of a buffer's system fields.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class TableSystemFields
    {
        private readonly Common buffer;

        public TableSystemFields(Common _buffer) { buffer = _buffer; }

        public long RecId => buffer.RecId;
        public int TableId => buffer.TableId;
        public string DataAreaId => buffer.dataAreaId;
    }
}
