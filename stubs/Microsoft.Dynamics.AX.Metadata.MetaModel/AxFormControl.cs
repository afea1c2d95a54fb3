// Stand-in for the host: the metadata of a form control: name, control type and child controls.
using Microsoft.Dynamics.AX.Metadata.Core.Collections;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;

namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxFormControl
    {
        public string Name { get; set; } = "";

        /// <summary>The runtime control type (FormStringControl ..., or an add-on control class name).</summary>
        public string Type { get; set; } = "";
        public string DataSource { get; set; } = "";
        public string DataField { get; set; } = "";
        public bool Visible { get; set; } = true;
        public KeyedObjectCollection<AxFormControl> Controls { get; } = new KeyedObjectCollection<AxFormControl>(c => c.Name);
    }
}
