/*
 * Runs chains of extension handlers for TagGenerator_E2 methods and falls back to the standard
 * implementation once a chain is used up. Each callX method reads an integer position from the top
 * of a stack, invokes the handler stored at that position, and overwrites the top with the next
 * position. When no handler is left, it calls the matching _Parent, Internal or Core method
 * instead. Instance-bound methods get their stack from the instance through GetCounterStack, keyed
 * by method name, and skip handlers whose registered type does not fit the instance's runtime
 * type. The other methods get a stack from a getXFuncStack accessor and run handlers in plain list
 * order. The delegate types at the end are the shapes those handlers are called with.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        #region Nested type: TagGenerator_E2CoCHelper

        public partial class TagGenerator_E2CoCHelper
        {
            /// <summary>
            /// Runs the next createRelations handler that fits this instance, or the standard step
            /// when none is left. Example: three handlers registered for types A, B and A, an
            /// instance of class C derived from A, and a stack top of 0. Index 0 matches A, so the
            /// top becomes 1 and handler 0 runs. On the next call, index 1 (B) does not match, the
            /// scan moves to 2 (A), the top becomes 3 and handler 2 runs. On a third call, 3 is not
            /// below 3, so createRelations_Parent runs.
            /// </summary>
            [DebuggerHidden]
            public static void callCreateRelations(TagGenerator_E2 instance)
            {
                // The stack belongs to this instance and is looked up by the method's name, so
                // each method on each instance keeps its own position in its chain.
                Stack<int> stack = instance.GetCounterStack(nameof(createRelations));
                // If there is no stack, no handler list, or no entry on the stack, no handler runs
                // and control goes straight to createRelations_Parent at the bottom.
                if ((stack != null) && (createRelationsList != null) && (stack.Count != 0))
                {
                    // Peek reads the position without removing it. The entry is replaced below
                    // rather than stacked, so the stack depth stays the same.
                    int num = stack.Peek();
                    if (num < createRelationsList.Count)
                    {
                        // Scans forward to the first handler whose registered type is the
                        // instance's own class or one of its base classes. The scan stops at the
                        // end of the type list if nothing matches.
                        while (num < createRelationsTypeList.Count)
                        {
                            if (instance.GetType().Equals(createRelationsTypeList[num]) || instance.GetType().IsSubclassOf(createRelationsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        // A position still inside the handler list means the scan found a matching
                        // handler. Otherwise it ran past every remaining entry.
                        if (num < createRelationsList.Count)
                        {
                            // Pop and Push together replace the top with the position after the
                            // chosen handler. A later call on this stack then resumes after that
                            // handler instead of running it again.
                            stack.Pop();
                            stack.Push(num + 1);
                            createRelationsList[num](instance);
                            return;
                        }
                        // No matching handler was found. The position the scan reached is written
                        // back, so a later call on this stack starts its scan from there.
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Standard step, reached when the stack is missing or empty, the chain is used up,
                // or no remaining handler fits the instance type.
                instance.createRelations_Parent();
            }

            /// <summary>
            /// Same chain walk as callCreateRelations, over copyTagRelationsList and
            /// copyTagRelationsTypeList, ending in copyTagRelations_Parent.
            /// </summary>
            [DebuggerHidden]
            public static void callCopyTagRelations(TagGenerator_E2 instance)
            {
                // The position is kept per instance under the name copyTagRelations, separate from
                // the stacks of the other methods.
                Stack<int> stack = instance.GetCounterStack(nameof(copyTagRelations));
                if ((stack != null) && (copyTagRelationsList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < copyTagRelationsList.Count)
                    {
                        while (num < copyTagRelationsTypeList.Count)
                        {
                            // Equals covers a handler registered for the exact class, and
                            // IsSubclassOf covers one registered for a base class. A handler
                            // registered for a derived class is skipped when the instance is of
                            // the base class itself.
                            if (instance.GetType().Equals(copyTagRelationsTypeList[num]) || instance.GetType().IsSubclassOf(copyTagRelationsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < copyTagRelationsList.Count)
                        {
                            // The top moves past the chosen handler before the handler is invoked,
                            // so a re-entry from inside the handler sees the advanced position.
                            stack.Pop();
                            stack.Push(num + 1);
                            copyTagRelationsList[num](instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Runs once no copyTagRelations handler is left for this instance's type.
                instance.copyTagRelations_Parent();
            }

            /// <summary>
            /// Chain walk for parmTagDefinition that returns a value. The result of whichever step
            /// runs, a handler or the standard step, is returned to the caller unchanged.
            /// </summary>
            [DebuggerHidden]
            public static TagDefinition_E2 callParmTagDefinition(TagGenerator_E2 instance, TagDefinition_E2 _tagDefinition, bool _tagDefinition_IsDefault)
            {
                // Uses the per-instance stack keyed by the name parmTagDefinition.
                Stack<int> stack = instance.GetCounterStack(nameof(parmTagDefinition));
                if ((stack != null) && (parmTagDefinitionList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < parmTagDefinitionList.Count)
                    {
                        // Skips handlers registered for types the instance neither is nor derives
                        // from, as in callCreateRelations.
                        while (num < parmTagDefinitionTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmTagDefinitionTypeList[num]) || instance.GetType().IsSubclassOf(parmTagDefinitionTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < parmTagDefinitionList.Count)
                        {
                            stack.Pop();
                            stack.Push(num + 1);
                            // The handler receives _tagDefinition only. _tagDefinition_IsDefault goes
                            // solely to the standard step, so a chain that never reaches that step
                            // never uses the flag.
                            return parmTagDefinitionList[num](instance, _tagDefinition);
                        }
                        // Saves the scanned-to position so later calls do not re-examine the
                        // skipped handlers.
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Standard step, which receives both the definition and its default flag.
                return instance.parmTagDefinition_Parent(_tagDefinition, _tagDefinition_IsDefault);
            }

            /// <summary>
            /// Chain walk for construct with no type filtering. Handlers run strictly in list
            /// order, and each handler's return value becomes the result.
            /// </summary>
            [DebuggerHidden]
            public static TagGenerator_E2 callConstruct(TagGenerator_E2 instance, Common _cursor, bool _isDocuCopy, bool _isDocuCopy_IsDefault)
            {
                // The stack comes from getConstructFuncStack rather than from the instance, so the
                // position does not depend on which TagGenerator_E2 is passed in.
                Stack<int> stack = getConstructFuncStack();
                if ((stack != null) && (constructList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    // Example: with two construct handlers and a top of 0, the first call runs
                    // handler 0 and sets the top to 1. The next call runs handler 1 and sets it to
                    // 2. A third call finds 2 not below 2 and goes to construct_Parent.
                    if (num < constructList.Count)
                    {
                        // The top is rewritten before the handler is invoked, so a call made from
                        // within the handler moves on to the following entry.
                        stack.Pop();
                        stack.Push(num + 1);
                        // Handlers receive only the cursor and _isDocuCopy.
                        // _isDocuCopy_IsDefault reaches only the standard step below.
                        return constructList[num](_cursor, _isDocuCopy);
                    }
                }
                // Reached when the stack is missing or empty, the list is missing, or every
                // handler has already been used.
                return construct_Parent(_cursor, _isDocuCopy, _isDocuCopy_IsDefault);
            }

            /// <summary>
            /// Chain walk for GenerateTags with no type filtering. It uses the stack from
            /// getGenerateTagsFuncStack and falls back to GenerateTags_Parent.
            /// </summary>
            [DebuggerHidden]
            public static void callGenerateTags(TagGenerator_E2 instance, Common _cursor, bool _isDocuCopy, bool _skipUpdate, bool _isDocuCopy_IsDefault, bool _skipUpdate_IsDefault)
            {
                Stack<int> stack = getGenerateTagsFuncStack();
                if ((stack != null) && (GenerateTagsList != null) && (stack.Count != 0))
                {
                    // The position indexes GenerateTagsList directly. There is no scan, so the
                    // entry at that index runs whatever its type.
                    int num = stack.Peek();
                    if (num < GenerateTagsList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // Handlers get only the first three arguments. _isDocuCopy_IsDefault and
                        // _skipUpdate_IsDefault reach only the standard step.
                        GenerateTagsList[num](_cursor, _isDocuCopy, _skipUpdate);
                        return;
                    }
                }
                // The standard step receives all five arguments, including both default flags.
                GenerateTags_Parent(_cursor, _isDocuCopy, _skipUpdate, _isDocuCopy_IsDefault, _skipUpdate_IsDefault);
            }

            /// <summary>
            /// Chain walk for CopyTagsFromChild in list order, using the stack from
            /// getCopyTagsFromChildFuncStack.
            /// </summary>
            [DebuggerHidden]
            public static void callCopyTagsFromChild(TagGenerator_E2 instance, Common _cursor)
            {
                Stack<int> stack = getCopyTagsFromChildFuncStack();
                if ((stack != null) && (CopyTagsFromChildList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < CopyTagsFromChildList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // Handlers receive just the cursor. The instance is not passed
                        // on.
                        CopyTagsFromChildList[num](_cursor);
                        return;
                    }
                }
                // Runs once the stack is empty or missing, or the position has reached the end of
                // CopyTagsFromChildList.
                CopyTagsFromChild_Parent(_cursor);
            }

            /// <summary>
            /// Same type-filtered chain walk as callCreateRelations, over createDocRelationsList
            /// and createDocRelationsTypeList, ending in createDocRelations_Parent.
            /// </summary>
            [DebuggerHidden]
            public static void callCreateDocRelations(TagGenerator_E2 instance)
            {
                Stack<int> stack = instance.GetCounterStack(nameof(createDocRelations));
                if ((stack != null) && (createDocRelationsList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createDocRelationsList.Count)
                    {
                        // The scan examines only entries from the current position onward.
                        // Handlers before it are never reconsidered in this chain.
                        while (num < createDocRelationsTypeList.Count)
                        {
                            if (instance.GetType().Equals(createDocRelationsTypeList[num]) || instance.GetType().IsSubclassOf(createDocRelationsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < createDocRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(num + 1);
                            createDocRelationsList[num](instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Standard step when no createDocRelations handler remains for this instance's
                // type.
                instance.createDocRelations_Parent();
            }

            /// <summary>
            /// Type-filtered chain walk for createCustTableRelations. The primary CustTable record
            /// is passed both to the chosen handler and to the standard step.
            /// </summary>
            [DebuggerHidden]
            public static void callCreateCustTableRelations(TagGenerator_E2 instance, CustTable _primaryCustTable)
            {
                Stack<int> stack = instance.GetCounterStack(nameof(createCustTableRelations));
                if ((stack != null) && (createCustTableRelationsList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createCustTableRelationsList.Count)
                    {
                        while (num < createCustTableRelationsTypeList.Count)
                        {
                            // Example: a handler registered for TagGenerator_E2 itself matches
                            // every instance, because each instance is of that class or a subclass
                            // of it.
                            if (instance.GetType().Equals(createCustTableRelationsTypeList[num]) || instance.GetType().IsSubclassOf(createCustTableRelationsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < createCustTableRelationsList.Count)
                        {
                            // Replacing the top with num + 1 makes the next call on this stack
                            // begin at the handler after this one.
                            stack.Pop();
                            stack.Push(num + 1);
                            createCustTableRelationsList[num](instance, _primaryCustTable);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Standard step, given the same CustTable record the handlers would have received.
                instance.createCustTableRelations_Parent(_primaryCustTable);
            }

            /// <summary>
            /// Type-filtered chain walk for createVendTableRelations over
            /// createVendTableRelationsList and its type list, passing the primary VendTable record
            /// along.
            /// </summary>
            [DebuggerHidden]
            public static void callCreateVendTableRelations(TagGenerator_E2 instance, VendTable _primaryVendTable)
            {
                Stack<int> stack = instance.GetCounterStack(nameof(createVendTableRelations));
                if ((stack != null) && (createVendTableRelationsList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createVendTableRelationsList.Count)
                    {
                        // Stops at the first matching entry or at the end of
                        // createVendTableRelationsTypeList.
                        while (num < createVendTableRelationsTypeList.Count)
                        {
                            if (instance.GetType().Equals(createVendTableRelationsTypeList[num]) || instance.GetType().IsSubclassOf(createVendTableRelationsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < createVendTableRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(num + 1);
                            createVendTableRelationsList[num](instance, _primaryVendTable);
                            return;
                        }
                        // Stores how far the scan got when nothing matched, before falling through
                        // to the standard step.
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Reached when the chain is empty or used up for this instance type.
                instance.createVendTableRelations_Parent(_primaryVendTable);
            }

            /// <summary>
            /// Type-filtered chain walk for createProjTableRelations, passing the primary ProjTable
            /// record to the chosen step.
            /// </summary>
            [DebuggerHidden]
            public static void callCreateProjTableRelations(TagGenerator_E2 instance, ProjTable _primaryProjTable)
            {
                Stack<int> stack = instance.GetCounterStack(nameof(createProjTableRelations));
                if ((stack != null) && (createProjTableRelationsList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createProjTableRelationsList.Count)
                    {
                        while (num < createProjTableRelationsTypeList.Count)
                        {
                            // Matches the exact class or any base class of the instance. Unrelated
                            // types are stepped over.
                            if (instance.GetType().Equals(createProjTableRelationsTypeList[num]) || instance.GetType().IsSubclassOf(createProjTableRelationsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < createProjTableRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(num + 1);
                            createProjTableRelationsList[num](instance, _primaryProjTable);
                            return;
                        }
                        // Position left at the scan's end point when no handler fits.
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Standard step for ProjTable relations.
                instance.createProjTableRelations_Parent(_primaryProjTable);
            }

            /// <summary>
            /// Chain walk for initializeBaseDocTags in list order, using the stack from
            /// getInitializeBaseDocTagsFuncStack.
            /// </summary>
            [DebuggerHidden]
            public static void callInitializeBaseDocTags(TagGenerator_E2 instance, bool _fromScratch, bool _docRef, bool _fromScratchIsDefault, bool _docRefIsDefault)
            {
                Stack<int> stack = getInitializeBaseDocTagsFuncStack();
                if ((stack != null) && (initializeBaseDocTagsList != null) && (stack.Count != 0))
                {
                    // Reads the current position in initializeBaseDocTagsList without removing it
                    // from the stack.
                    int num = stack.Peek();
                    if (num < initializeBaseDocTagsList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // Handlers get only the first two flags. _fromScratchIsDefault and
                        // _docRefIsDefault reach only the standard step.
                        initializeBaseDocTagsList[num](_fromScratch, _docRef);
                        return;
                    }
                }
                // The standard step receives both flags and both default markers.
                initializeBaseDocTags_Parent(_fromScratch, _docRef, _fromScratchIsDefault, _docRefIsDefault);
            }

            /// <summary>
            /// Chain walk for initializeCursorDocTags in list order. The cursor is passed unchanged
            /// to the chosen step.
            /// </summary>
            [DebuggerHidden]
            public static void callInitializeCursorDocTags(TagGenerator_E2 instance, Common _cursor)
            {
                Stack<int> stack = getInitializeCursorDocTagsFuncStack();
                if ((stack != null) && (initializeCursorDocTagsList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < initializeCursorDocTagsList.Count)
                    {
                        // Advances the top before invoking, so the same handler is not run twice
                        // from one position.
                        stack.Pop();
                        stack.Push(num + 1);
                        initializeCursorDocTagsList[num](_cursor);
                        return;
                    }
                }
                // Runs once no initializeCursorDocTags handler remains or no stack entry exists.
                initializeCursorDocTags_Parent(_cursor);
            }

            /// <summary>
            /// Chain walk for createDocuRefTagsAsync in list order. The fallback here is
            /// createDocuRefTagsAsyncCore, which receives the two default flags as well.
            /// </summary>
            [DebuggerHidden]
            public static void callCreateDocuRefTagsAsync(TagGenerator_E2 instance, object[] _parms, string _cacheKey, bool useDefaultParams, bool useDefaultCacheKey)
            {
                Stack<int> stack = getCreateDocuRefTagsAsyncFuncStack();
                if ((stack != null) && (createDocuRefTagsAsyncList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createDocuRefTagsAsyncList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // Handlers get the parameter array and cache key, but not the two flags
                        // that follow.
                        createDocuRefTagsAsyncList[num](_parms, _cacheKey);
                        return;
                    }
                }
                // Fallback step, taking the parameter array, the cache key and both flags.
                createDocuRefTagsAsyncCore(_parms, _cacheKey, useDefaultParams, useDefaultCacheKey);
            }

            /// <summary>
            /// Chain walk for generateDocRefTagsAsync, structured like callCreateDocuRefTagsAsync,
            /// with generateDocRefTagsAsyncCore as the fallback.
            /// </summary>
            [DebuggerHidden]
            public static void callGenerateDocRefTagsAsync(TagGenerator_E2 instance, object[] _parms, string _cacheKey, bool useDefaultParams, bool useDefaultCacheKey)
            {
                Stack<int> stack = getGenerateDocRefTagsAsyncFuncStack();
                if ((stack != null) && (generateDocRefTagsAsyncList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < generateDocRefTagsAsyncList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // Handlers receive the parameter array and the cache key. useDefaultParams
                        // and useDefaultCacheKey reach only the fallback.
                        generateDocRefTagsAsyncList[num](_parms, _cacheKey);
                        return;
                    }
                }
                // Reached when the stack from getGenerateDocRefTagsAsyncFuncStack is missing or
                // empty, or its position is past the list.
                generateDocRefTagsAsyncCore(_parms, _cacheKey, useDefaultParams, useDefaultCacheKey);
            }

            /// <summary>
            /// Chain walk for generateDocuRefTagsAsyncSingle that returns the object array produced
            /// by the handler or by the standard step.
            /// </summary>
            [DebuggerHidden]
            public static object[] callGenerateDocuRefTagsAsyncSingle(TagGenerator_E2 instance, object[] _parms, CancellationToken _cancellationToken)
            {
                Stack<int> stack = getGenerateDocuRefTagsAsyncSingleFuncStack();
                if ((stack != null) && (generateDocuRefTagsAsyncSingleList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < generateDocuRefTagsAsyncSingleList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // The cancellation token is passed through unchanged, so the handler
                        // decides how to respond to it.
                        return generateDocuRefTagsAsyncSingleList[num](_parms, _cancellationToken);
                    }
                }
                // Standard step, given the same parameters and token.
                return generateDocuRefTagsAsyncSingle_Parent(_parms, _cancellationToken);
            }

            /// <summary>
            /// Chain walk for processAsyncDataExecutionResult in list order, passing the async task
            /// result to the chosen step.
            /// </summary>
            [DebuggerHidden]
            public static void callProcessAsyncDataExecutionResult(TagGenerator_E2 instance, AsyncTaskResult _asyncTaskResult)
            {
                Stack<int> stack = getProcessAsyncDataExecutionResultFuncStack();
                if ((stack != null) && (processAsyncDataExecutionResultList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < processAsyncDataExecutionResultList.Count)
                    {
                        // Moves the stored position past this handler before running it.
                        stack.Pop();
                        stack.Push(num + 1);
                        processAsyncDataExecutionResultList[num](_asyncTaskResult);
                        return;
                    }
                }
                // Standard step once the handler list has been used up.
                processAsyncDataExecutionResult_Parent(_asyncTaskResult);
            }

            /// <summary>
            /// Chain walk for createDocTagsAsync that returns the object array of whichever step
            /// runs.
            /// </summary>
            [DebuggerHidden]
            public static object[] callCreateDocTagsAsync(TagGenerator_E2 instance, object[] _parms, CancellationToken _cancellationToken)
            {
                Stack<int> stack = getCreateDocTagsAsyncFuncStack();
                if ((stack != null) && (createDocTagsAsyncList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    // Example: with an empty createDocTagsAsyncList, 0 is not below 0, so the
                    // standard step runs on the first call.
                    if (num < createDocTagsAsyncList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        return createDocTagsAsyncList[num](_parms, _cancellationToken);
                    }
                }
                // Standard step, given the same parameter array and cancellation token.
                return createDocTagsAsync_Parent(_parms, _cancellationToken);
            }

            /// <summary>
            /// Chain walk for createDocTagsAsyncSingle, in list order with no type filtering.
            /// </summary>
            [DebuggerHidden]
            public static object[] callCreateDocTagsAsyncSingle(TagGenerator_E2 instance, object[] _parms, CancellationToken _cancellationToken)
            {
                Stack<int> stack = getCreateDocTagsAsyncSingleFuncStack();
                if ((stack != null) && (createDocTagsAsyncSingleList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createDocTagsAsyncSingleList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        return createDocTagsAsyncSingleList[num](_parms, _cancellationToken);
                    }
                }
                // Fallback when the stack is absent or empty or the chain is used up.
                return createDocTagsAsyncSingle_Parent(_parms, _cancellationToken);
            }

            /// <summary>
            /// Chain walk for createChildDocTagsAsyncSingle that returns the object array from the
            /// chosen step.
            /// </summary>
            [DebuggerHidden]
            public static object[] callCreateChildDocTagsAsyncSingle(TagGenerator_E2 instance, object[] _parms, CancellationToken _cancellationToken)
            {
                Stack<int> stack = getCreateChildDocTagsAsyncSingleFuncStack();
                if ((stack != null) && (createChildDocTagsAsyncSingleList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createChildDocTagsAsyncSingleList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        return createChildDocTagsAsyncSingleList[num](_parms, _cancellationToken);
                    }
                }
                // Standard step for the child variant.
                return createChildDocTagsAsyncSingle_Parent(_parms, _cancellationToken);
            }

            /// <summary>
            /// Chain walk for removeCopiedDuplicates in list order, using the stack from
            /// getRemoveCopiedDuplicatesFuncStack.
            /// </summary>
            [DebuggerHidden]
            public static void callRemoveCopiedDuplicates(TagGenerator_E2 instance, Common _cursor, bool _isCopy, bool _skipDupCheck, bool _isCopy_IsDefault, bool _skipDupCheck_IsDefault)
            {
                Stack<int> stack = getRemoveCopiedDuplicatesFuncStack();
                if ((stack != null) && (removeCopiedDuplicatesList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < removeCopiedDuplicatesList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // Handlers get the record and the first two flags. _isCopy_IsDefault and
                        // _skipDupCheck_IsDefault reach only the standard step.
                        removeCopiedDuplicatesList[num](_cursor, _isCopy, _skipDupCheck);
                        return;
                    }
                }
                // The standard step receives the record, both flags and both default markers.
                removeCopiedDuplicates_Parent(_cursor, _isCopy, _skipDupCheck, _isCopy_IsDefault, _skipDupCheck_IsDefault);
            }

            /// <summary>
            /// Chain walk for createBaseTagsAsync. The fallback is createBaseTagsAsyncInternal
            /// rather than a _Parent method.
            /// </summary>
            [DebuggerHidden]
            public static object[] callCreateBaseTagsAsync(TagGenerator_E2 instance, object[] _parms, CancellationToken _cancellationToken)
            {
                Stack<int> stack = getCreateBaseTagsAsyncFuncStack();
                if ((stack != null) && (createBaseTagsAsyncList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createBaseTagsAsyncList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // The handler's returned array becomes this method's result.
                        return createBaseTagsAsyncList[num](_parms, _cancellationToken);
                    }
                }
                // Fallback step, given the same parameters and token.
                return createBaseTagsAsyncInternal(_parms, _cancellationToken);
            }

            /// <summary>
            /// Chain walk for baseTableList. Handlers take no arguments and return the List that
            /// this method passes back.
            /// </summary>
            [DebuggerHidden]
            public static List callBaseTableList(TagGenerator_E2 instance)
            {
                Stack<int> stack = getBaseTableListFuncStack();
                if ((stack != null) && (baseTableListList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < baseTableListList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // The handler is called with no arguments, so anything it needs has to
                        // come from outside this call.
                        return baseTableListList[num]();
                    }
                }
                // Fallback that produces the list when no handler remains.
                return baseTableListInternal();
            }

            /// <summary>
            /// Chain walk for defaultFeatures. The Map returned by the chosen handler, or by
            /// defaultFeaturesInternal, is the result.
            /// </summary>
            [DebuggerHidden]
            public static Map callDefaultFeatures(TagGenerator_E2 instance)
            {
                Stack<int> stack = getDefaultFeaturesFuncStack();
                if ((stack != null) && (defaultFeaturesList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < defaultFeaturesList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // The top has already moved to num + 1, so a later call on this stack
                        // reaches the next handler or the fallback.
                        return defaultFeaturesList[num]();
                    }
                }
                // Fallback that supplies the Map when the chain is missing or used up.
                return defaultFeaturesInternal();
            }

            /// <summary>
            /// Chain walk for initializeFeatureTable, using argument-less handlers in list order.
            /// </summary>
            [DebuggerHidden]
            public static void callInitializeFeatureTable(TagGenerator_E2 instance)
            {
                Stack<int> stack = getInitializeFeatureTableFuncStack();
                if ((stack != null) && (initializeFeatureTableList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < initializeFeatureTableList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        initializeFeatureTableList[num]();
                        return;
                    }
                }
                // Fallback run when no handler is left.
                initializeFeatureTableInternal();
            }

            /// <summary>
            /// Chain walk for initializeBaseTableSetup, structured like callInitializeFeatureTable,
            /// with initializeBaseTableSetupInternal as the fallback.
            /// </summary>
            [DebuggerHidden]
            public static void callInitializeBaseTableSetup(TagGenerator_E2 instance)
            {
                Stack<int> stack = getInitializeBaseTableSetupFuncStack();
                if ((stack != null) && (initializeBaseTableSetupList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < initializeBaseTableSetupList.Count)
                    {
                        stack.Pop();
                        stack.Push(num + 1);
                        // Handler invoked with no arguments after the position has been advanced.
                        initializeBaseTableSetupList[num]();
                        return;
                    }
                }
                initializeBaseTableSetupInternal();
            }

            /// <summary>
            /// Type-filtered chain walk for createInventTableRelations. Unlike the other relation
            /// chains, it falls back to createInventTableRelationsInternal.
            /// </summary>
            [DebuggerHidden]
            public static void callCreateInventTableRelations(TagGenerator_E2 instance, InventTable _primaryInventTable)
            {
                Stack<int> stack = instance.GetCounterStack(nameof(createInventTableRelations));
                if ((stack != null) && (createInventTableRelationsList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createInventTableRelationsList.Count)
                    {
                        while (num < createInventTableRelationsTypeList.Count)
                        {
                            // Only handlers registered for the instance's class or a base class
                            // are eligible. Others are passed over.
                            if (instance.GetType().Equals(createInventTableRelationsTypeList[num]) || instance.GetType().IsSubclassOf(createInventTableRelationsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < createInventTableRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(num + 1);
                            createInventTableRelationsList[num](instance, _primaryInventTable);
                            return;
                        }
                        // When no handler fits, the scanned-to position is stored before the
                        // fallback runs.
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Fallback, given the primary InventTable record.
                instance.createInventTableRelationsInternal(_primaryInventTable);
            }

            /// <summary>
            /// Type-filtered chain walk for createEcoResProductRelations, with
            /// createEcoResProductRelationsInternal as the fallback.
            /// </summary>
            [DebuggerHidden]
            public static void callCreateEcoResProductRelations(TagGenerator_E2 instance, EcoResProduct _primaryEcoResProduct)
            {
                Stack<int> stack = instance.GetCounterStack(nameof(createEcoResProductRelations));
                if ((stack != null) && (createEcoResProductRelationsList != null) && (stack.Count != 0))
                {
                    int num = stack.Peek();
                    if (num < createEcoResProductRelationsList.Count)
                    {
                        while (num < createEcoResProductRelationsTypeList.Count)
                        {
                            // As in the other instance chains, this match test is the only thing
                            // that decides whether a registered handler applies to the instance.
                            if (instance.GetType().Equals(createEcoResProductRelationsTypeList[num]) || instance.GetType().IsSubclassOf(createEcoResProductRelationsTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < createEcoResProductRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(num + 1);
                            createEcoResProductRelationsList[num](instance, _primaryEcoResProduct);
                            return;
                        }
                        // Keeps the scan's end point as the new top before the fallback runs.
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                // Fallback, given the primary EcoResProduct record.
                instance.createEcoResProductRelationsInternal(_primaryEcoResProduct);
            }
        }

        #endregion

        /// <summary>
        /// Handler shapes for the chains. The parameters line up with the arguments each callX
        /// method passes. For example, a CopyTagsFromChild handler receives only the cursor.
        /// </summary>
        public delegate void CopyTagsFromChildHandler(Common p0);
        public delegate void GenerateTagsHandler(Common p0, bool p1, bool p2);
        public delegate List BaseTableListHandler();
        /// <summary>
        /// Takes the cursor and the copy flag and returns a TagGenerator_E2, matching how
        /// callConstruct invokes its handlers and returns their result.
        /// </summary>
        public delegate TagGenerator_E2 ConstructHandler(Common p0, bool p1);
        /// <summary>
        /// Handlers of this shape and the other relation shapes receive the instance as their first
        /// parameter, as the type-filtered chains pass it.
        /// </summary>
        public delegate void CopyTagRelationsHandler(TagGenerator_E2 p0);
        public delegate object[] CreateBaseTagsAsyncHandler(object[] p0, CancellationToken p1);
        public delegate object[] CreateChildDocTagsAsyncSingleHandler(object[] p0, CancellationToken p1);
        public delegate void CreateCustTableRelationsHandler(TagGenerator_E2 p0, CustTable p1);
        public delegate void CreateDocRelationsHandler(TagGenerator_E2 p0);
        public delegate object[] CreateDocTagsAsyncHandler(object[] p0, CancellationToken p1);
        public delegate object[] CreateDocTagsAsyncSingleHandler(object[] p0, CancellationToken p1);
        public delegate void CreateDocuRefTagsAsyncHandler(object[] p0, string p1);
        public delegate void CreateEcoResProductRelationsHandler(TagGenerator_E2 p0, EcoResProduct p1);
        public delegate void CreateInventTableRelationsHandler(TagGenerator_E2 p0, InventTable p1);
        public delegate void CreateProjTableRelationsHandler(TagGenerator_E2 p0, ProjTable p1);
        public delegate void CreateRelationsHandler(TagGenerator_E2 p0);
        public delegate void CreateVendTableRelationsHandler(TagGenerator_E2 p0, VendTable p1);
        public delegate Map DefaultFeaturesHandler();
        public delegate void GenerateDocRefTagsAsyncHandler(object[] p0, string p1);
        public delegate object[] GenerateDocuRefTagsAsyncSingleHandler(object[] p0, CancellationToken p1);
        public delegate void InstanceHandler(TagGenerator_E2 p0);
        public delegate void InitializeBaseDocTagsHandler(bool p0, bool p1);
        public delegate void InitializeBaseTableSetupHandler();
        public delegate void InitializeCursorDocTagsHandler(Common p0);
        public delegate void InitializeFeatureTableHandler();
        public delegate bool InstanceCheckHandler(TagGenerator_E2 p0);
        public delegate Common RecordMapHandler(TagGenerator_E2 p0, Common p1);
        /// <summary>
        /// Returns the TagDefinition_E2 that callParmTagDefinition hands back to its caller.
        /// </summary>
        public delegate TagDefinition_E2 ParmTagDefinitionHandler(TagGenerator_E2 p0, TagDefinition_E2 p1);
        public delegate bool InstanceFlagCheckHandler(TagGenerator_E2 p0, bool p1);
        public delegate void ProcessAsyncDataExecutionResultHandler(AsyncTaskResult p0);
        /// <summary>
        /// Matches the record and the two flags that callRemoveCopiedDuplicates passes to its
        /// handlers.
        /// </summary>
        public delegate void RemoveCopiedDuplicatesHandler(Common p0, bool p1, bool p2);
        public delegate bool RecordPairCheckHandler(Common p0, Common p1, bool p2);
    }
}
