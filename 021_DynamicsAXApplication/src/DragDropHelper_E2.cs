/*
 * Declares delegate signatures nested in a sealed partial class deriving from XppObjectBase; no
 * fields or methods are declared here, so these types only fix the parameter and return shapes
 * handlers must match.
 */
namespace Dynamics.AX.Application
{
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Permissions;
    using Microsoft.Dynamics.Ax.Xpp;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        public delegate bool IsAvilableHelperEventHandler(string valueObj);
        
        /// <summary>
        /// Handlers receive the helper instance itself plus a record, and return a Common.
        /// </summary>
        public delegate Common BuildAttachmentDialogEventHandler(DragDropHelper_E2 dh, Common callerRecord);
        
        public delegate void ExecutePostBuildEventHandler(FormDataSource dsFrom, FormDataRecordSelectorStore_E2 drs, bool wasCanceled, Map addresses);
        
        /// <summary>
        /// Same parameter list as ExecutePostBuildEventHandler, so one method can match both.
        /// </summary>
        public delegate void ExecuteEventHandler(FormDataSource dsFrom, FormDataRecordSelectorStore_E2 drs, bool wasCanceled, Map addresses);
        
        /// <summary>
        /// Takes a single XppPrePostArgs rather than typed parameters.
        /// </summary>
        public delegate void BuildDragDataEventHandler(XppPrePostArgs arguments);
        
        public delegate bool IsDropRecordSelectorHelperAvailableEventHandler();
        
        public delegate bool IsDragRecordSelectorHelperAvailableEventHandler();
    }
}
