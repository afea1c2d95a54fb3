/*
 * Declares the delegate signatures used by the partial class TagGenerator_E2, and a nested helper
 * whose two static methods, bum and bun, each pass a call along an ordered list of handlers. Each
 * method reads a stack of integers and treats the number on top as the position of the next
 * handler to run. It moves that number forward by one before calling the handler. When there is no
 * stack, no list or no position left, the call goes to btq or btr if set, else to aif or aig.
 * Neither method uses its instance parameter.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Each delegate fixes the parameter list that a handler must accept, so a handler can be
        /// stored and called with the same arguments as the operation it stands in for.
        /// </summary>
        public delegate void OnGenerateTagsDoubling(Microsoft.Dynamics.Ax.Xpp.Common _common);
        public delegate void OnGenerateTagsChangedField(Microsoft.Dynamics.Ax.Xpp.Common _common, bool _removeNonExistingField);
        public delegate TagGenerator_E2 OnNewTagGenerator(Microsoft.Dynamics.Ax.Xpp.Common _common, bool _removeNonExistingField);
        public delegate void OnGenerateTagsBegin(TagGenerator_E2 _tagGenerator);
        /// <summary>
        /// The task delegates take and return object arrays together with a CancellationToken, so
        /// any argument shape can pass through one signature.
        /// </summary>
        public delegate object[] onTaskCreateChildDocTagsAsync(object[] _args, System.Threading.CancellationToken _cancellationToken);
        public delegate void OnCacheCreateTagWithRefs(TagGenerator_E2 _tagGenerator, CustTable _custTable);
        public delegate void onTaskGenerateTagForWithRefs(TagGenerator_E2 _tagGenerator);
        public delegate object[] onTaskCreateParentDocTagsAsync(object[] _args, System.Threading.CancellationToken _cancellationToken);
        public delegate object[] onTaskCreateTagsForRecordAsync(object[] _args, System.Threading.CancellationToken _cancellationToken);
        public delegate void OnCacheCreateTagWithRefsForProject(TagGenerator_E2 _tagGenerator, ProjTable _projTable);
        public delegate void onTaskGenTagForProjWithRefs(TagGenerator_E2 _tagGenerator);
        public delegate void OnCacheCreateTagWithRefsForVendor(TagGenerator_E2 _tagGenerator, VendTable _vendTable);
        public delegate void onTaskGenerateTagForWithRefsForVendor(TagGenerator_E2 _tagGenerator);
        public delegate void genTagForDataType(bool _removeNonExistingField, bool _custGroupTags);
        public delegate void OnCacheGenerateTagFor(Microsoft.Dynamics.Ax.Xpp.Common _common);
        public delegate bool OnTestEndOfTagGenerationd(TagGenerator_E2 _tagGenerator);
        public delegate Microsoft.Dynamics.Ax.Xpp.Common OnGetCommonElement(TagGenerator_E2 _tagGenerator, Microsoft.Dynamics.Ax.Xpp.Common _common);
        public delegate TagDefinition_E2 OnGenTagForFieldDataSource(TagGenerator_E2 _tagGenerator, TagDefinition_E2 _tagDefinition);
        public delegate bool onGenerateTagsForAllCommonsBeforeLoop(TagGenerator_E2 _tagGenerator, bool _removeNonExistingField);
        public delegate void OnGenerationCompleted(AsyncTaskResult _taskResult);
        public delegate void onGenerateTagsChangedDataType(Microsoft.Dynamics.Ax.Xpp.Common _common, bool _removeCopiedDuplicates);
        public delegate bool onValidateTaggableField(Microsoft.Dynamics.Ax.Xpp.Common _common, Microsoft.Dynamics.Ax.Xpp.Common _resultCommon, bool _errorOccurred);
        public delegate void OnGenerateTagsPerRecord(Microsoft.Dynamics.Ax.Xpp.Common _common, bool _removeNonExistingField, bool _findOnlyChangedFields);
        public delegate void onSubscriptionReverseEvents(bool _event, bool _removeCopiedDuplicates);
        public delegate TagGenerator_E2 OnNewTagGenerator_E(Microsoft.Dynamics.Ax.Xpp.Common _common, bool _removeNonExistingField, bool _useSystemCompletedOnly);
        public delegate void OnCacheGenerateTagForBonus(TagGenerator_E2 _tagGenerator, Microsoft.Dynamics.Ax.Xpp.Common _common);
        public delegate void onTaskCreateTagWithRefsAsync(object[] _parms, string _bkName, bool _findOnlyChangedField, bool _removeCopiedDuplicates);
        public delegate void onTaskCreateTagWithRefsOnlyAsync(object[] _parms, string _bkName, bool _findOnlyChangedField, bool _removeCopiedDuplicates);
        public delegate void OnEventSubscribedMethod(bool _event, bool _removeCopiedDuplicates, bool _findOnlyChangedField, bool _useSystemCompletedAssignments);
        public delegate void onTaskCreateTagParamAsync(object[] _parms, bool _findOnlyChangedField);
        public delegate TagDefinition_E2 onGenerateTagForBonus(TagGenerator_E2 _tagGenerator, TagDefinition_E2 _tagDefinition, bool _addUnavailableAccessAsMetaTag);
        public delegate bool OnValidateTaggableField_E(TagGenerator_E2 _tagGenerator, bool _errorMessageDisplayed, bool _removeNonExistingField);
        public delegate void onSubscriptionSingleEvents(Microsoft.Dynamics.Ax.Xpp.Common _common, bool _removeCopiedDuplicates, bool _findOnlyChangedField);

        public partial class TagGenerator_E2CoCHelper
        {
            /// <summary>
            /// Runs the next handler in createChildDocTagsAsyncSingleList for the position held by
            /// the stack from ajb. When no handler is due, it falls back to btq, then aif.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static object[] bum(TagGenerator_E2 instance, object[] arg0, System.Threading.CancellationToken arg1)
            {
                // A null stack skips the whole handler list, and control goes straight to the
                // fallbacks below.
                System.Collections.Generic.Stack<int> stack = ajb();
                System.Collections.Generic.Stack<int> localStack = stack;
                if (stack is object)
                {
                    // The Count check must come before Peek, because Peek on an empty Stack throws
                    // InvalidOperationException.
                    if (createChildDocTagsAsyncSingleList is object && localStack.Count != 0)
                    {
                        int index;
                        // With two handlers and 0 on top, handler 0 runs and the top becomes 1. A
                        // nested call then runs handler 1 and sets the top to 2. A third call
                        // finds 2 not below 2 and falls through to the fallbacks.
                        if ((index = localStack.Peek()) < createChildDocTagsAsyncSingleList.Count)
                        {
                            var next = createChildDocTagsAsyncSingleList[index];
                            var args = arg0;
                            var token = arg1;
                            var callStack = localStack;
                            // The top is replaced before the handler is called, so a call made
                            // from inside the handler sees the next position. Otherwise the same
                            // handler would be picked again and recurse without end.
                            callStack.Pop();
                            callStack.Push(index + 1);
                            // The handler's result is returned as it is, and the arguments and
                            // token are passed to it unchanged.
                            return next(args, token);
                        }
                    }
                }
                // A non-null btq takes priority over aif once the list is exhausted or absent.
                if (TagGenerator_E2CoCHelper.btq is object)
                {
                    return TagGenerator_E2CoCHelper.btq(arg0, arg1);
                }
                // Reached only when no listed handler ran and btq is null.
                return aif(arg0, arg1);
            }

            /// <summary>
            /// Uses the same position-on-stack scheme as bum for a void call, reading the stack
            /// from ajd and the list removeCopiedDuplicatesList.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public static void bun(TagGenerator_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, bool arg1, bool arg2)
            {
                System.Collections.Generic.Stack<int> stack = ajd();
                System.Collections.Generic.Stack<int> localStack = stack;
                if (stack is object)
                {
                    if (removeCopiedDuplicatesList is object && localStack.Count != 0)
                    {
                        int index;
                        if ((index = localStack.Peek()) < removeCopiedDuplicatesList.Count)
                        {
                            var next = removeCopiedDuplicatesList[index];
                            var common = arg0;
                            var removeCopiedDuplicates = arg1;
                            var callStack = localStack;
                            callStack.Pop();
                            callStack.Push(index + 1);
                            // The listed handler receives only arg0 and arg1. arg2 reaches only
                            // btr or aig.
                            next(common, removeCopiedDuplicates);
                            // Returning here keeps btr and aig from also running after a listed
                            // handler has handled the call.
                            return;
                        }
                    }
                }
                if (TagGenerator_E2CoCHelper.btr is object)
                {
                    // A non-null btr is used in place of aig, and the return stops aig from
                    // running as well.
                    TagGenerator_E2CoCHelper.btr(arg0, arg1, arg2);
                    return;
                }
                // Reached only when the stack, the list or a remaining position is missing and btr
                // is null.
                aig(arg0, arg1, arg2);
            }
        }
    }
}
