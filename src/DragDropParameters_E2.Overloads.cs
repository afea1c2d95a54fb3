using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The overloads of <c>DragDropParameters_E2</c> methods with optional parameters that callers
    /// use, in the pattern of the table's own <c>find()</c> / <c>find(bool)</c>: the parameters
    /// left out take their defaults in the full method.
    /// </summary>
    /// <remarks>
    /// The notes fields that FormNoteHelper_E2 reads by name (the parameters' notes switch and default
    /// expansion, and the user's own expansion on SysUserInfo), with their types.
    /// </remarks>
    [Dynamics.AX.Application.Attributes.TableExtensionField("DragDropParameters_E2", "NotesEnableDisable", typeof(EnableDisable))]
    [Dynamics.AX.Application.Attributes.TableExtensionField("DragDropParameters_E2", "NotesExpanded", typeof(DragDropExpanded_E2))]
    [Dynamics.AX.Application.Attributes.TableExtensionField("SysUserInfo", "NotesExpanded_E2", typeof(DragDropExpanded_E2))]
    public partial class DragDropParameters_E2
    {
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public DragDropLicenseType_E2 getFunc()
        {
            bool _licenseOnly = false;
            return this.getFunc(_licenseOnly, true);
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public DragDropLicenseType_E2 getFunc(bool _licenseOnly)
        {
            return this.getFunc(_licenseOnly, false);
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        private object[] funcData()
        {
            bool _newVal = false;
            bool _verbose = false;
            return this.funcData(_newVal, _verbose, true, true);
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        private object[] funcData(bool _newVal)
        {
            bool _verbose = false;
            return this.funcData(_newVal, _verbose, false, true);
        }
    }
}
