/*
 * Starts and carries out tag creation for one record, plus the entry points of
 * removeCopiedDuplicates. createChildDocuRefTagsAsync looks up a key in the global object cache
 * and, only on a miss, asks Global.runAsync to run createChildDocTagsAsyncSingle with
 * processAsyncDataExecutionResult as the callback. That worker takes a four-element container
 * (flag, RecId, table id, company). It marks the record in the cache, selects it in that company
 * and hands it to CopyTagsFromChild, then drops the mark. Both public wrappers call the
 * TagGenerator_E2CoCHelper route when its list has entries, tracking nesting on a stack, and
 * otherwise call the _Parent method directly.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        static void createChildDocuRefTagsAsync(
            [In] object[] @params,
            [In] string _cacheKey,
            [In] bool useDefaultParams = true /* optional parameter occurrence */,
            [In] bool useDefaultCacheKey = true /* optional parameter occurrence */)
        {
            try
            {
                // The trace enter call here and the exit call in the finally block are paired, so
                // the exit event is written even when the cache lookup or runAsync throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createChildDocuRefTagsAsync", 806);
                // When useDefaultParams is true, params is reset to the null container.
                if (useDefaultParams)
                {
                    @params = ContainerHelper.connull;
                }

                // When useDefaultCacheKey is true, the cache key falls back to the tag population
                // constant.
                if (useDefaultCacheKey)
                {
                    _cacheKey = TagConstants_E2.TagDocPopulationKey;
                }

                // The token comes from a source created fresh on each call, and the method keeps
                // no reference to the source after it returns.
                CancellationTokenSource cancelationTokenSource = new CancellationTokenSource();

                SysGlobalObjectCache cache = new SysGlobalObjectCache();
                bool found = false;

                object[] cacheKeyContainer = new object[1];
                // The cache key is wrapped as a one-slot container holding the packed _cacheKey,
                // which is the shape cache.find takes for its key.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, cacheKeyContainer);

                // The lookup goes under the population scope constant, not under _cacheKey, so
                // different cache keys share one scope.
                object[] foundContainer = cache.find(
                    TagConstants_E2.TagDocPopulationGlobalCacheScope,
                    cacheKeyContainer);

                // Element 1 of the returned container is read as the found flag. A hit means the
                // work is skipped entirely.
                found = CastHelper.ToBoolean(PredefinedFunctions.qpeek(foundContainer, 1));

                if (!found)
                {
                    // @params goes to the worker unchanged. With the default container or any
                    // @params that does not have four elements, the worker does no tagging.
                    Global.runAsync(
                        TagGenerator_E2.__k_TagGenerator_E2Id,
                        "createChildDocTagsAsyncSingle",
                        @params,
                        cancelationTokenSource.Token,
                        TagGenerator_E2.__k_TagGenerator_E2Id,
                        "processAsyncDataExecutionResult");
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createChildDocuRefTagsAsync", 806);
            }
        }

        [DebuggerHidden]
        static void createChildDocuRefTagsAsync()
        {
            // Both flags are true, so the nulls passed here are replaced by the null container and
            // the population key before use.
            createChildDocuRefTagsAsync(null, null, true, true);
        }

        [DebuggerHidden]
        static void createChildDocuRefTagsAsync(
            [In] object[] @params)
        {
            // Only the cache key falls back to the default. The caller's @params is passed through
            // as given.
            createChildDocuRefTagsAsync(@params, null, false, true);
        }

        [DebuggerHidden]
        static void createChildDocuRefTagsAsync(
            [In] object[] @params,
            [In] string _cacheKey)
        {
            // Both flags are false, so the caller's values are used as given, including a null
            // _cacheKey.
            createChildDocuRefTagsAsync(@params, _cacheKey, false, false);
        }

        [DebuggerHidden]
        [Microsoft.Dynamics.BusinessPlatform.SharedTypes.InternalUseOnly]
        public static object[] createChildDocTagsAsyncSingle(
            [In] object[] @params,
            [In] CancellationToken cancellationToken)
        {
            // With no registered wrappers, the _Parent body runs directly and no stack is created.
            if (TagGenerator_E2CoCHelper.createChildDocTagsAsyncSingleList.Count <= 0)
            {
                return createChildDocTagsAsyncSingle_Parent(
                  @params,
                  cancellationToken);
            }

            try
            {
                // The stack is created on the first entry and pushed once per call. The finally
                // block pops it and sets it back to null when it empties, so nested calls through
                // the helper keep their depth and a finished outer call leaves no stack behind.
                if (getCreateChildDocTagsAsyncSingleFuncStack() == null)
                {
                    setCreateChildDocTagsAsyncSingleFuncStack(new System.Collections.Generic.Stack<int>());
                }
                getCreateChildDocTagsAsyncSingleFuncStack().Push(0);

                // The null first argument stands for the missing instance, because the method is
                // static.
                return TagGenerator_E2CoCHelper.callCreateChildDocTagsAsyncSingle(
                  null,
                  @params,
                  cancellationToken);
            }
            finally
            {
                getCreateChildDocTagsAsyncSingleFuncStack().Pop();
                if (getCreateChildDocTagsAsyncSingleFuncStack().Count <= 0)
                {
                    setCreateChildDocTagsAsyncSingleFuncStack(null);
                }
            }
        }

        public static object[] createChildDocTagsAsyncSingle_Parent(
            [In] object[] @params,
            [In] CancellationToken cancellationToken)
        {
            XppPrePostArgs args = default( XppPrePostArgs );
            int tryBlockLevelCount = default(int);

            bool publisherScopeEntered = false;
            object[] result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createChildDocTagsAsyncSingle", 867);
                // The flag is kept so the finally block leaves the publisher scope only if it was
                // actually entered.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createChildDocTagsAsyncSingle", 2,"Fenvaza");
                // args is built when either handler is set, so it exists for the post handler at
                // the end even if no pre handler ran.
                if (TagGenerator_E2.createChildDocTagsAsyncSinglePreHandler != null || TagGenerator_E2.createChildDocTagsAsyncSinglePostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (TagGenerator_E2.createChildDocTagsAsyncSinglePreHandler != null)
                    {
                        args.addArg("params", @params);
                        args.addArg("cancellationToken", cancellationToken);
                        TagGenerator_E2.createChildDocTagsAsyncSinglePreHandler(args);
                        // The pre handler may replace both arguments, so they are read back from
                        // args before the body uses them.
                        @params          = CastHelper.ObjectToContainer(args.getArg("params"));
                        object tokenArg=args.getArg("cancellationToken");
                        CancellationToken token=tokenArg!=null?(CancellationToken)Convert.ChangeType(tokenArg,typeof(CancellationToken)):((CancellationToken)(tokenArg));

                        cancellationToken= token;
                    }
                }

                Exception exception = null;
                string emptyResult = PredefinedFunctions.GetNullString();
                IntPtr prefixHandle;
                // The retry count, try-level and prefix handle saved here are restored in the
                // finally block around the body, whichever way the body exits.
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                int tryStart = PredefinedFunctions.TryStart(out prefixHandle);

                try
                {
                    tryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();

                        bool isProcessed = false;
                        SysGlobalObjectCache cache = new SysGlobalObjectCache();
                        bool found = false;

                        if (TrueFalseHelper.TrueFalse(@params))
                        {
                            isProcessed = CastHelper.ToBoolean( PredefinedFunctions.qpeek(@params, 1));

                            // Only a container with exactly four elements is processed. Other
                            // lengths fall through, and the method still returns its one-element
                            // result.
                            if (PredefinedFunctions.qlen(@params) == 4)
                            {
                                long recId = 0L;
                                int tableId = 0;
                                string dataAreaIdCache = PredefinedFunctions.GetNullString();

                                object[] paramContainer = @params;
                                isProcessed = CastHelper.ToBoolean( PredefinedFunctions.qpeek(paramContainer, 1));
                                recId = CastHelper.ObjectToInt64( PredefinedFunctions.qpeek(paramContainer, 2));
                                tableId = CastHelper.ObjectToInt( PredefinedFunctions.qpeek(paramContainer, 3));
                                // The company id is truncated to the DataAreaId field length
                                // before it is used for lookup.
                                dataAreaIdCache = EdtHelper.GetEdtStringTruncated( CastHelper.ObjectToString( PredefinedFunctions.qpeek(paramContainer, 4)), "DataAreaId");

                                object[] keyArgs = new object[2];
                                keyArgs[0] = tableId;
                                keyArgs[1] = recId;

                                // The key is "c" followed by the table id and then the RecId, with
                                // no separator. For example, tableId 77 and recId 5637144576 give
                                // "c775637144576".
                                string key = PredefinedFunctions.strfmt("c%1%2", keyArgs);

                                object[] keyContainer = new object[1];
                                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(key), 0, keyContainer);
                                // The per-record key serves as both the cache scope and the packed
                                // key. A hit means another run is already handling this record, so
                                // the tagging block is skipped.
                                object[] foundContainer = cache.find(key, keyContainer);

                                found = CastHelper.ToBoolean( PredefinedFunctions.qpeek(foundContainer, 1));
                                if (!found)
                                {
                                    object[] insertKeyContainer = new object[1];
                                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(key), 0, insertKeyContainer);
                                    object[] insertValueContainer = new object[1];
                                    PredefinedFunctions.AddToContainer(true, 0, insertValueContainer);
                                    // The marker is inserted before any work starts, so a
                                    // concurrent call for the same record sees it and skips.
                                    cache.insert(key, insertKeyContainer, insertValueContainer);

                                    // If the given company is not found, the current company from
                                    // curext is used instead.
                                    if (!TrueFalseHelper.TrueFalse(CompanyInfo.findDataArea(dataAreaIdCache)))
                                    {
                                        dataAreaIdCache = EdtHelper.GetEdtStringTruncated( PredefinedFunctions.curext(), "DataAreaId");
                                    }

                                    // Makerecord gives an empty buffer for tableId. If none comes
                                    // back, a Common with a null cursor is used instead, so the
                                    // calls below still have an object to act on.
                                    Common parentCur = ((DictTable) new SysDictTable(tableId).VerifyKernelClass()).Makerecord();
                                    if (parentCur == null)
                                    {
                                        parentCur = new Common();
                                        parentCur.SetNullCursor();
                                    }

                                    using (IDisposable d = PredefinedFunctions.changecompany(dataAreaIdCache))
                                    {
                                        // Find and EndFind bracket a select on parentCur's table
                                        // whose only condition, added on the next line, is RecId
                                        // equal to recId. Because the select runs inside the
                                        // changecompany scope, the row is read from
                                        // dataAreaIdCache's company.
                                        parentCur.Find(parentCur.__tablehandle());

                                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parentCur, PredefinedFunctions.Fieldname2id( parentCur.__tablehandle(), "RecId")), new valueNode(recId), 18 /* '==' */), parentCur);
                                        parentCur.EndFind();
                                    }
                                    // This call is outside the using block, so it runs in the
                                    // company that was current before changecompany.
                                    TagGenerator_E2.CopyTagsFromChild(parentCur);
                                }

                                // The marker is cleared after the work, and also when it was found
                                // already, so a later call for the same record is not skipped.
                                cache.clear(key);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The try level is restored and any open transaction is aborted before the
                        // exception is rethrown.
                        exception = ex;
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                        CLRInterop.setCLRException(exception);
                        PredefinedFunctions.ttsabort();
                        // A nonzero tryStart means an enclosing try is active, so the original
                        // exception is rethrown for it to handle. Otherwise the error is logged as
                        // "Error Initializing Tags" and thrown as an X++ error.
                        if (tryStart != 0)
                        {
                            throw;
                        }
                        throw XppExceptions.Throw((int) Global.error("Error Initializing Tags"));
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(prefixHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }

                object[] outContainer = new object[1];
                // The result is a one-element container holding the null string from emptyResult.
                // Nothing computed in the body is returned.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(emptyResult), 0, outContainer);
                result = outContainer;

                if (TagGenerator_E2.createChildDocTagsAsyncSinglePostHandler != null)
                {
                    // The post handler sees the possibly replaced arguments and may swap the
                    // return value, which is read back as a container.
                    args.setArg("params", @params);
                    args.setArg("cancellationToken", cancellationToken);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    TagGenerator_E2.createChildDocTagsAsyncSinglePostHandler(args);
                    result = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createChildDocTagsAsyncSingle", 867);
                // publisherScopeEntered keeps this exit paired with the EnterPublisherScope call
                // above. If entering failed or threw first, no leave is attempted.
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createChildDocTagsAsyncSingle", 2, "Fenvaza");
                }
            }
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        [DebuggerHidden]
        public static void removeCopiedDuplicates(
            [In] Common _cursor,
            [In] bool _isCopy,
            [In] bool _skipDupCheck,
            [In] bool _isCopy_IsDefault = true /* optional parameter occurrence */,
            [In] bool _skipDupCheck_IsDefault = true /* optional parameter occurrence */)
        {
            // When _isCopy_IsDefault is true, _isCopy defaults to true.
            if (_isCopy_IsDefault)
            {
                _isCopy      = CastHelper.ToBoolean(1);
            }

            // When _skipDupCheck_IsDefault is true, _skipDupCheck defaults to false.
            if (_skipDupCheck_IsDefault)
            {
                _skipDupCheck = false;
            }

            // With no entries in the list, removeCopiedDuplicates_Parent runs directly and the
            // method returns.
            if (TagGenerator_E2CoCHelper.removeCopiedDuplicatesList.Count <= 0)
            {
                // The resolved flag values go to the _Parent method together with the IsDefault
                // flags themselves.
                removeCopiedDuplicates_Parent(
                  _cursor,
                  _isCopy,
                  _skipDupCheck,
                  _isCopy_IsDefault,
                  _skipDupCheck_IsDefault);

                return;
            }

            try
            {
                // The same stack pattern as in createChildDocTagsAsyncSingle: one push per wrapped
                // call, a pop in finally, and a reset to null once the stack is empty.
                if (getRemoveCopiedDuplicatesFuncStack() == null)
                {
                    setRemoveCopiedDuplicatesFuncStack(new System.Collections.Generic.Stack<int>());
                }
                getRemoveCopiedDuplicatesFuncStack().Push(0);

                // The null first argument stands for the missing instance of this static method.
                TagGenerator_E2CoCHelper.callRemoveCopiedDuplicates(
                  null,
                  _cursor,
                  _isCopy,
                  _skipDupCheck,
                  _isCopy_IsDefault,
                  _skipDupCheck_IsDefault);
            }
            finally
            {
                getRemoveCopiedDuplicatesFuncStack().Pop();
                if (getRemoveCopiedDuplicatesFuncStack().Count <= 0)
                {
                    setRemoveCopiedDuplicatesFuncStack(null);
                }
            }
        }

        [DebuggerHidden]
        public static void removeCopiedDuplicates(
            [In] Common _cursor)
        {
            // Both flags are passed as placeholders. Because _isCopy_IsDefault and
            // _skipDupCheck_IsDefault are true, they are overwritten with _isCopy true and
            // _skipDupCheck false.
            removeCopiedDuplicates(_cursor, default(bool) /* optional parameter occurrence */, default(bool) /* optional parameter occurrence */, true /* optional parameter occurrence */, true /* optional parameter occurrence */);
        }

        [DebuggerHidden]
        public static void removeCopiedDuplicates(
            [In] Common _cursor,
            [In] bool _isCopy)
        {
            // The caller's _isCopy is kept because _isCopy_IsDefault is false. _skipDupCheck still
            // defaults to false.
            removeCopiedDuplicates(_cursor, _isCopy, default(bool) /* optional parameter occurrence */, false, true /* optional parameter occurrence */);
        }

        [DebuggerHidden]
        public static void removeCopiedDuplicates(
            [In] Common _cursor,
            [In] bool _isCopy,
            [In] bool _skipDupCheck)
        {
            // With both IsDefault flags false, the caller's _isCopy and _skipDupCheck are used
            // exactly as passed.
            removeCopiedDuplicates(_cursor, _isCopy, _skipDupCheck, false, false);
        }

    }
}
