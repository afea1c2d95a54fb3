// Stand-in for the host: the metadata of a table: its name and the modules it belongs to.
namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxTable
    {
        public string Name { get; set; } = "";
        public string Label { get; set; } = "";
        public string Modules { get; set; } = "";
        public string TableGroup { get; set; } = "";
    }
}
