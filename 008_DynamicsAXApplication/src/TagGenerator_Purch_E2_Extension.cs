/*
 * Routes a copyToPurchTable call on a TagGenerator_E2 object either straight to the base body or,
 * when copyToPurchTableList has entries, through copyToPurchTable_ExtensionWrapper, while tracking
 * call depth on a per-host execution stack.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Class TagGenerator_Purch_E2_Extension
    /// </summary>
    public sealed partial class TagGenerator_Purch_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerHidden]
        public static void copyToPurchTable(TagGenerator_E2 @this, PurchTable _purchTable)
        {
            // With an empty list, the base body runs at once and no execution stack is fetched or
            // changed.
            if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableList.Count <= 0)
            {
                TagGenerator_Purch_E2_Extension.copyToPurchTable_Base(@this, _purchTable);
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = __GetExtensionFromHost__(@this).GetExecution("copyToPurchTable");
                // Each nested call pushes one entry, so the stack's count equals the current
                // depth.
                stack.Push(0);
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTable_ExtensionWrapper(@this, _purchTable);
            }
            finally
            {
                // Popping in finally restores the depth even if the wrapper throws, and the host's
                // execution state is reset only when the outermost call returns.
                stack.Pop();
                if (stack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).ResetExecution("copyToPurchTable");
                }
            }
        }
    }
}
