// Stand-in for the host: a form part that a form extension adds, and where.
using Microsoft.Dynamics.AX.Metadata.Core.Collections;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;

namespace Microsoft.Dynamics.AX.Metadata.MetaModel
{
    public class AxFormExtensionPartReference
    {
        public string Name { get; set; } = "";
        public AxFormPartReference FormPartReference { get; set; }
        public ExtensionItemPositionType PositionType { get; set; }
        public string PreviousSibling { get; set; }
    }
}
