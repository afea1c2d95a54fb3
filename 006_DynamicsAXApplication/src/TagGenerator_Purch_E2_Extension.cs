/*
 * Routes copyToPurchTable for a TagGenerator_E2 through the registered chain-of-command handlers,
 * tracking nesting on a named call stack held by the host, or calls Pre_copyToPurchTable directly
 * when none are registered.
 */
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.TableManager;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Extension class of the <c>TagGenerator_E2</c> class.
    /// </summary>
    public sealed partial class TagGenerator_Purch_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// <c>copyToPurchTable</c> extension method.
        /// </summary>
		[System.Diagnostics.DebuggerHidden]
        public static void copyToPurchTable(TagGenerator_E2 @this, PurchTable _purchTable)
        {
			// The stack bookkeeping happens only when the helper list has entries.
			if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableList.Count > 0)
			{
				System.Collections.Generic.Stack<int> stack = null;
				try
				{
					stack = __GetExtensionFromHost__(@this).CallStack("copyToPurchTable");
					// Each nested entry pushes one marker, so the stack's count is the current
					// call depth.
					stack.Push(0);
					TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTable(@this, _purchTable);
				}
				finally
				{
					stack.Pop();
					// The stack is cleared only after the outermost call unwinds, even when the
					// helper throws.
					if (stack.Count <= 0)
					{
						__GetExtensionFromHost__(@this).ClearCallStack("copyToPurchTable");
					}
				}
			}
			else
			{
				Pre_copyToPurchTable(@this, _purchTable);
			}
        }
    }
}
