// Stand-in for the host: the metadata of a form: its name and data sources.
using Microsoft.Dynamics.AX.Metadata.Core.Collections;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;

namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxForm
    {
        public string Name { get; set; } = "";
        public KeyedObjectCollection<AxFormDataSourceRoot> DataSources { get; } = new KeyedObjectCollection<AxFormDataSourceRoot>(d => d.Name);
    }
}
