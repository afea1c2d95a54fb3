/*
 * Sends copyToPurchTable for a TagGenerator_E2 either straight to callOriginalCopyToPurchTable or,
 * when the helper's list has entries, through the helper, tracking nesting depth on a stack
 * returned by beginChainCall.
 */
namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application.Attributes;

    [ExtensionOf("TagGenerator_E2")]
    public sealed partial class TagGenerator_Purch_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        public static void copyToPurchTable(TagGenerator_E2 @this, PurchTable _purchTable)
        {
            // An empty list skips all depth bookkeeping.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableList.Count <= 0)
            {
                callOriginalCopyToPurchTable(@this, _purchTable);
                return;
            }

            System.Collections.Generic.Stack<int> callDepth = default;
            try
            {
                callDepth = __GetExtensionFromHost__(@this).beginChainCall("copyToPurchTable");
                callDepth.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.invokeCopyToPurchTable(@this, _purchTable);
            }
            finally
            {
                callDepth.Pop();
                // Each call pushes one entry and pops it here, so endChainCall runs only once this
                // stack is empty again.
                if (callDepth.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).endChainCall("copyToPurchTable");
                }
            }
        }
    }
}
