// Stand-in for the host: the metadata of a form extension: its name, configuration key, parts and controls.
using Microsoft.Dynamics.AX.Metadata.Core.Collections;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;

namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxFormExtension
    {
        public string Name { get; set; } = "";
        public string ConfigurationKey { get; set; } = "";
        public KeyedObjectCollection<AxFormExtensionPartReference> Parts { get; } = new KeyedObjectCollection<AxFormExtensionPartReference>(p => p.Name);
        public KeyedObjectCollection<AxFormExtensionControl> Controls { get; } = new KeyedObjectCollection<AxFormExtensionControl>(c => c.Name);
    }
}
