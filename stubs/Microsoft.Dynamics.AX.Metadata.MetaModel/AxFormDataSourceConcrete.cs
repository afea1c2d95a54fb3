// Stand-in for the host: the metadata of a form data source on a table, with the data source it joins.
namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxFormDataSourceConcrete : AxFormDataSourceRoot
    {
        public string JoinSource { get; set; } = "";
    }
}
