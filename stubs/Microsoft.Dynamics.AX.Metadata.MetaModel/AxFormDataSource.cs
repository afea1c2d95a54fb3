// Stand-in for the host: the metadata of a form data source: its name and table.
namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxFormDataSource
    {
        public string Name { get; set; } = "";
        public string Table { get; set; } = "";
    }
}
