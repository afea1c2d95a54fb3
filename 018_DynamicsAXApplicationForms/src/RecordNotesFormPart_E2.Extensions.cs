/*
 * Lists the extension objects attached to this form instance, for the debugger only. RootHidden
 * shows their members directly instead of under this property.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(RecordNotesFormPart_E2), this);
            }
        }
    }
}
