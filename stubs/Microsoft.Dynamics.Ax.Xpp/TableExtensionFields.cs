// Stand-in for the host: the debugger's view of the fields that table extensions add to a buffer.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class TableExtensionFields
    {
        private readonly Common buffer;

        public TableExtensionFields(Common _buffer) { buffer = _buffer; }

        public Common Buffer => buffer;
    }
}
