/*
 * Routes a copyToPurchTable call on a TagGenerator_E2 instance. If the helper's
 * copyToPurchTableList is empty, it calls awh directly. Otherwise it pushes onto a stack taken
 * from the instance's extension host while cas runs.
 */
namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;
    
    [ExtensionOf("TagGenerator_E2")]
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerHidden]
        public static void copyToPurchTable(TagGenerator_E2 @this, PurchTable _purchTable)
        {
            // An empty list skips all stack bookkeeping.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableList.Count <= 0)
            {
                awh(@this, _purchTable);
                return;
            }

            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = __GetExtensionFromHost__(@this).awn("copyToPurchTable");
                callStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.cas(@this, _purchTable);
            }
            finally
            {
                callStack.Pop();
                // The finally block pops even when cas throws. Only when the outermost call
                // unwinds and the stack is empty is awo called with the method name.
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).awo("copyToPurchTable");
                }
            }
        }
    }
}
