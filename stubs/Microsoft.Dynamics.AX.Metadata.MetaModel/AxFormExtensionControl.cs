// Stand-in for the host: a control that a form extension adds, under which parent and where.
using Microsoft.Dynamics.AX.Metadata.Core.Collections;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;

namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxFormExtensionControl
    {
        public string Name { get; set; } = "";
        public string Parent { get; set; }
        public string PreviousSibling { get; set; }
        public ExtensionItemPositionType PositionType { get; set; }
        public AxFormControl FormControl { get; set; }
    }
}
