/*
 * Adds a static copyToPurchTable to TagGenerator_E2 as an extension. When the helper's
 * copyToPurchTableList is empty it calls ccj directly; otherwise it routes through
 * TagGenerator_Purch_E2_ExtensionCoCHelper.ctf while counting call depth on a stack keyed by the
 * method name.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    [ExtensionOf("TagGenerator_E2")]
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        [System.Diagnostics.DebuggerHidden]
        public static void copyToPurchTable([System.Runtime.InteropServices.In] TagGenerator_E2 @this, [System.Runtime.InteropServices.In] PurchTable _purchTable)
        {
            // An empty list bypasses all stack bookkeeping.
            if(TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableList.Count <= 0)
            {               
                ccj(@this, _purchTable);
                return;
            }

            Stack<int> _cCBC = default;
            try
            {
                _cCBC = __GetExtensionFromHost__(@this).ccp("copyToPurchTable");
                // Pushing before ctf and popping in finally keeps the depth balanced even if ctf
                // throws.
                _cCBC.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.ctf(@this, _purchTable);
            }
            finally
            {
                _cCBC.Pop();
                // ccq runs only when the outermost call unwinds: a re-entrant call pops from 2 to
                // 1 and skips it.
                if(_cCBC.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).ccq("copyToPurchTable");
                }
            }
        }
    }
}
