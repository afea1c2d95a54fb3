/*
 * Routes copyToPurchTable for a TagGenerator_E2 through the helper's invokeCopyToPurchTable when
 * its list has entries, and otherwise calls copyToPurchTableBase directly. The host's extension
 * object keeps a call stack named after the method, which tracks nested calls.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>Class <c>Class TagGenerator_Purch_E2_Extension</c> provides extended methods support.</summary>
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        [DebuggerHidden]
        public static void copyToPurchTable([In] TagGenerator_E2 @this, [In] PurchTable _purchTable)
        {
            // An empty list skips all stack bookkeeping.
            if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchTableList.Count != 0) 
            {
                System.Collections.Generic.Stack<int> stack = __GetExtensionFromHost__(@this).getCallStack("copyToPurchTable");
                checked 
                {
                    try 
                    {
                        // Each nested entry pushes one marker, so two nested calls give a count of
                        // 2.
                        stack.Push(0);
                        TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.invokeCopyToPurchTable(@this, _purchTable);
                    } 
                    finally
                    {
                        stack.Pop();
                        // The named stack is released only when its last marker is popped, so
                        // inner calls leave it in place for the outer ones.
                        if (stack.Count < 1) {
                            __GetExtensionFromHost__(@this).releaseCallStack("copyToPurchTable");
                        }
                    }
                }
            }
            else
                copyToPurchTableBase(@this, _purchTable);
        }
    }
}
