// Stand-in for the host: the metadata of a data source at the root of a form.
namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxFormDataSourceRoot : AxFormDataSource
    {
    }
}
