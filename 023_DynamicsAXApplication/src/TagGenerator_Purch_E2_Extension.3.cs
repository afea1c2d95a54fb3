/*
 * Routes copyToPurchTable for a TagGenerator_E2 instance. With an empty copyToPurchTableList, it
 * calls the helper's base delegate or the local partial method. Otherwise it tracks call depth on
 * a per-instance "copyToPurchTable" context stack around the helper's partial-method delegate.
 */
namespace Dynamics.AX.Application {
    
    
    public sealed partial class TagGenerator_Purch_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase {
        
        [System.Diagnostics.DebuggerHidden()]
        public static void copyToPurchTable(
                    [System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this, 
                    [System.Runtime.InteropServices.InAttribute()] Dynamics.AX.Application.PurchTable _purchTable) {
            if ((TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableList.Count <= 0)) {
                // A null base delegate sends the call to the local partial method instead.
                if ((TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableBase == null)) {
                    copyToPurchTable_partialMethod(@this, _purchTable);
                }
                else {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableBase(@this, _purchTable);
                }
                return;
            }
            System.Collections.Generic.Stack<int> callStack = default(System.Collections.Generic.Stack<int>);
            try {
                // The stack is fetched by name from the host extension, so nested calls on the
                // same instance share one depth counter.
                callStack = __GetExtensionFromHost__(@this).getContextStack("copyToPurchTable");
                callStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTablePartialMethod(@this, _purchTable);
            }
            finally {
                // The pop runs in finally so the depth stays balanced even if the delegate throws.
                // For example, two nested calls push to depth 2, and only the outer pop reaches 0
                // and removes the context.
                callStack.Pop();
                if ((callStack.Count <= 0)) {
                    __GetExtensionFromHost__(@this).removeContext("copyToPurchTable");
                }
            }
        }
    }
}
