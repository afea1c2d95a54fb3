namespace Dynamics.AX.Application
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Threading.Tasks;

    public partial class TagGenerator_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Creates Tags
        /// </summary>
        /// <param name="params">
        /// Parameters
        /// </param>
        /// <param name="_cacheKey">
        /// Cache key
        /// </param>
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        public static void generateDocRefTagsAsyncCore(
            [global::System.Runtime.InteropServices.InAttribute()] object[] @params,
            [global::System.Runtime.InteropServices.InAttribute()] string _cacheKey,
            [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefaultParams,
            [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool useDefaultCacheKey)
        {
            // publisherScopeEntered records whether EnterPublisherScope returned true, so the
            // finally block leaves the scope only when it was entered. args stays null unless a
            // pre or post handler is registered.
            bool publisherScopeEntered = false; Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            try
            {
                // Tracing and scope entry sit inside the try, so the matching exit trace and the
                // scope release in the finally run even if a handler or a cache call throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::generateDocRefTagsAsync", 650);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_E2.generateDocRefTagsAsync", 2, @"Fenvaza");
                // args is built when either handler exists, because the post handler reuses it at
                // the end. Building it only for the pre handler would leave it null when only a
                // post handler is registered.
                if (generateDocRefTagsAsyncPreHandler != null || generateDocRefTagsAsyncPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (generateDocRefTagsAsyncPreHandler != null)
                    {
                        args.addArg(@"params", @params);
                        args.addArg(@"_cacheKey", _cacheKey);
                        // The pre handler may replace params and _cacheKey. The values read back
                        // after it runs, not the caller's values, drive the cache check and the
                        // async task.
                        generateDocRefTagsAsyncPreHandler(args);
                        @params = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(args.getArg(@"params"));
                        _cacheKey = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg(@"_cacheKey"));
                    }
                }
                // A new token source is made for each call, and only its token is handed to the
                // async task.
                System.Threading.CancellationTokenSource cacheKeyCancellationTokenSource = new System.Threading.CancellationTokenSource();
                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cacheBuilder = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                bool found = false;
                object[] cacheKeyContainer = new object[1];
                // The key is _cacheKey packed into a container and stored as the only element of a
                // one-element container. The insert below uses the same shape, so find and insert
                // address the same entry.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_cacheKey), 0, cacheKeyContainer);
                object[] cachedValue = cacheBuilder.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, cacheKeyContainer);
                // found is true only when the first element of the stored value converts to true,
                // which is exactly what the insert below writes.
                found = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(cachedValue, 1));
                // Sequential calls with the same key schedule at most one task while the entry
                // exists. For example, two calls passing key K start one task: the first stores (K
                // -> true), and the second finds it and skips straight to the post handler.
                if (!found)
                {
                    object[] insertKeyContainer = new object[1];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_cacheKey), 0, insertKeyContainer);
                    object[] insertValueContainer = new object[1];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(true, 0, insertValueContainer);
                    // The flag is stored before runAsync, so the guard is in place from the moment
                    // the task can run. The task removes the entry keyed by the document id
                    // string, so this guard is released only when _cacheKey equals that string.
                    cacheBuilder.insert(TagConstants_E2.TagDocPopulationGlobalCacheScope, insertKeyContainer, insertValueContainer);
                    // runAsync receives the class id and the method names as strings.
                    // generateDocuRefTagsAsyncSingle receives @params and the token, and
                    // processAsyncDataExecutionResult receives the outcome. Renaming either method
                    // means changing these strings.
                    Global.runAsync(__k_TagGenerator_E2Id, "generateDocuRefTagsAsyncSingle", @params, cacheKeyCancellationTokenSource.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                }
                // The post handler runs whether or not a task was scheduled, and it sees the
                // possibly replaced params and key.
                if (generateDocRefTagsAsyncPostHandler != null)
                {
                    args.setArg(@"params", @params);
                    args.setArg(@"_cacheKey", _cacheKey);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    generateDocRefTagsAsyncPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::generateDocRefTagsAsync", 650);
                // Checking the flag keeps the scope calls paired even when an exception occurs
                // before or during EnterPublisherScope.
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_E2.generateDocRefTagsAsync", 2, @"Fenvaza");
                }
            }
        }

        /// <summary>
        /// This is the task entry point named in runAsync. When extensions are registered, a
        /// per-method stack of ints is pushed around the helper call to count nested invocations.
        /// The finally pops it and discards the stack once it empties, so the next outermost call
        /// starts again from null.
        /// </summary>
        [Microsoft.Dynamics.BusinessPlatform.SharedTypes.InternalUseOnlyAttribute()]
        [global::System.Diagnostics.DebuggerHidden()]
        public static object[] generateDocuRefTagsAsyncSingle(
            [global::System.Runtime.InteropServices.InAttribute()] object[] @params,
            [global::System.Runtime.InteropServices.InAttribute()] global::System.Threading.CancellationToken cancellationToken)
        {
            // When no chain-of-command extensions are registered, the call goes straight to
            // generateDocuRefTagsAsyncSingle_Parent with no stack bookkeeping.
            if (TagGenerator_E2CoCHelper.generateDocuRefTagsAsyncSingleList.Count <= 0)
            {
                return TagGenerator_E2.generateDocuRefTagsAsyncSingle_Parent( @params, cancellationToken);
            }
            try
            {
                if (TagGenerator_E2.getGenerateDocuRefTagsAsyncSingleFuncStack() == null)
                {
                    TagGenerator_E2.setGenerateDocuRefTagsAsyncSingleFuncStack(new global::System.Collections.Generic.Stack<int>());
                }
                // Each call pushes one marker. Only the count of markers matters; the pushed value
                // itself is never read here.
                TagGenerator_E2.getGenerateDocuRefTagsAsyncSingleFuncStack().Push(0);
                return TagGenerator_E2CoCHelper.callGenerateDocuRefTagsAsyncSingle(null, @params, cancellationToken);
            }
            finally
            {
                // The pop runs even if the chain throws, so the depth never drifts. For example, a
                // call nested inside another leaves the depth at 1 when it returns, and only the
                // outermost return drops it to 0 and clears the stack.
                TagGenerator_E2.getGenerateDocuRefTagsAsyncSingleFuncStack().Pop();
                if (TagGenerator_E2.getGenerateDocuRefTagsAsyncSingleFuncStack().Count <= 0)
                {
                    TagGenerator_E2.setGenerateDocuRefTagsAsyncSingleFuncStack(null);
                }
            }
        }

        public static object[] generateDocuRefTagsAsyncSingle_Parent(
            [global::System.Runtime.InteropServices.InAttribute()] object[] @params,
            [global::System.Runtime.InteropServices.InAttribute()] global::System.Threading.CancellationToken cancellationToken)
        {
            bool publisherScopeEntered = false; Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null; object[] result;
            // tryBlockLevel is declared outside the try so that both the catch and the finally can
            // restore the level recorded just before EnterTryBlock.
            int tryBlockLevel = default(int);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::generateDocuRefTagsAsyncSingle", 689);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_E2.generateDocuRefTagsAsyncSingle", 2, @"Fenvaza");
                if (generateDocuRefTagsAsyncSinglePreHandler != null || generateDocuRefTagsAsyncSinglePostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (generateDocuRefTagsAsyncSinglePreHandler != null)
                    {
                        args.addArg(@"params", @params);
                        args.addArg(@"cancellationToken", cancellationToken);
                        generateDocuRefTagsAsyncSinglePreHandler(args);
                        @params = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(args.getArg(@"params"));
                        object cancellationTokenArg = args.getArg(@"cancellationToken");
                        // A non-null returned argument is converted back to a CancellationToken
                        // through Convert.ChangeType, letting the handler substitute the token.
                        cancellationToken = cancellationTokenArg != null ? (System.Threading.CancellationToken)System.Convert.ChangeType(cancellationTokenArg, typeof(System.Threading.CancellationToken)) : (System.Threading.CancellationToken)cancellationTokenArg;
                    }
                }
                System.Exception exception = null;
                string errorMessage = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                // A container without exactly four elements skips all work. For example, a
                // three-value container yields the empty-message result, generates no tags and
                // removes no cache entry.
                if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(@params) != 4)
                {
                    result = new object[1];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(errorMessage), 0, result);
                }
                else
                {
                    nint fromTransactionHandler;
                    // The current retry count is swapped out, and TryStart supplies a retry type
                    // and a transaction handle. The finally below puts the count back and releases
                    // the handle.
                    int lastRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                    int retryType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out fromTransactionHandler);
                    try
                    {
                        tryBlockLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                            // This DocuRef is an in-memory buffer that only carries identifying
                            // values into GenerateTags. The stored record is read only after the
                            // tags are generated.
                            DocuRef docuRef = new DocuRef();
                            long recId = 0L;
                            long instanceRecId = 0L;
                            int tableId = 0;
                            string company = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                            // Positions are one-based: 1 is the buffer's own record id, 2 is
                            // RefRecId, 3 is RefTableId and 4 is the company.
                            instanceRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 1));
                            recId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 2));
                            tableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 3));
                            // The company string is truncated to the DataAreaId length here and
                            // again to the SelectableDataArea length when it is assigned to
                            // RefCompanyId.
                            company = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(@params, 4)), (@"DataAreaId"));
                            ((Microsoft.Dynamics.Ax.Xpp.Common)(docuRef)).FieldSetNum(65534, instanceRecId);
                            docuRef.RefRecId = recId;
                            docuRef.RefTableId = tableId;
                            docuRef.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(company, (@"SelectableDataArea"));
                            GenerateTags((Microsoft.Dynamics.Ax.Xpp.Common)(docuRef), false, true);
                            Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cacheBuilder = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                            // The stored record is fetched to obtain its DocumentId, a value the
                            // in-memory buffer never had.
                            docuRef = DocuRef.findRecId(instanceRecId);
                            string docId = Global.guid2StrWithoutBraces(docuRef.DocumentId);
                            object[] docIdContainer = new object[1];
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(docId), 0, docIdContainer);
                            // This removes the entry keyed by the document id without braces, in
                            // the scope generateDocRefTagsAsyncCore writes to. The step runs only
                            // after GenerateTags and the lookup return without throwing.
                            cacheBuilder.@remove(TagConstants_E2.TagDocPopulationGlobalCacheScope, docIdContainer);
                        }
                        catch (System.Exception ex)
                        {
                            // On failure, the exception is handed to the CLR interop layer and the
                            // transaction is aborted. With retryType zero the exception is
                            // swallowed, so the cache entry is not removed, and the method still
                            // returns the empty message.
                            exception = ex;
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exception);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                            // A nonzero retryType rethrows the original exception unchanged, and
                            // the outer finally still restores the saved state.
                            if (retryType != 0)
                            {
                                throw;
                            }
                        }
                    }
                    finally
                    {
                        // This runs on every exit from the try, including a rethrow. It releases
                        // the transaction handle and restores the try level and the retry count
                        // saved before TryStart.
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(fromTransactionHandler);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(lastRetryCount);
                    }
                    result = new object[1];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(errorMessage), 0, result);
                }
                // The post handler receives the result and may replace it. Its return value is
                // converted back to a container and becomes the task's result.
                if (generateDocuRefTagsAsyncSinglePostHandler != null)
                {
                    args.setArg(@"params", @params);
                    args.setArg(@"cancellationToken", cancellationToken);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    generateDocuRefTagsAsyncSinglePostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::generateDocuRefTagsAsyncSingle", 689);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_E2.generateDocuRefTagsAsyncSingle", 2, @"Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// This is the callback named in runAsync; it receives the finished task's AsyncTaskResult.
        /// Dispatch follows the same pattern as generateDocuRefTagsAsyncSingle: a direct call when
        /// no extension is registered, otherwise a depth stack pushed around the helper and cleared
        /// when it empties.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        public static void processAsyncDataExecutionResult(
            [global::System.Runtime.InteropServices.InAttribute()] AsyncTaskResult taskResult)
        {
            if (TagGenerator_E2CoCHelper.processAsyncDataExecutionResultList.Count <= 0)
            {
                TagGenerator_E2.processAsyncDataExecutionResult_Parent( taskResult);
                return;
            }
            try
            {
                if (TagGenerator_E2.getProcessAsyncDataExecutionResultFuncStack() == null)
                {
                    TagGenerator_E2.setProcessAsyncDataExecutionResultFuncStack(new global::System.Collections.Generic.Stack<int>());
                }
                TagGenerator_E2.getProcessAsyncDataExecutionResultFuncStack().Push(0);
                TagGenerator_E2CoCHelper.callProcessAsyncDataExecutionResult(null, taskResult);
            }
            finally
            {
                TagGenerator_E2.getProcessAsyncDataExecutionResultFuncStack().Pop();
                if (TagGenerator_E2.getProcessAsyncDataExecutionResultFuncStack().Count <= 0)
                {
                    TagGenerator_E2.setProcessAsyncDataExecutionResultFuncStack(null);
                }
            }
        }

        /// <summary>
        /// Reports the task's outcome to the message log: an exception's message as an error,
        /// otherwise the result text as info when it is not blank. A null taskResult produces no
        /// message.
        /// </summary>
        public static void processAsyncDataExecutionResult_Parent(
            [global::System.Runtime.InteropServices.InAttribute()] AsyncTaskResult taskResult)
        {
            bool publisherScopeEntered = false; Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::processAsyncDataExecutionResult", 718);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_E2.processAsyncDataExecutionResult", 2, @"Fenvaza");
                if (processAsyncDataExecutionResultPreHandler != null || processAsyncDataExecutionResultPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (processAsyncDataExecutionResultPreHandler != null)
                    {
                        args.addArg(@"taskResult", taskResult);
                        processAsyncDataExecutionResultPreHandler(args);
                        taskResult = (AsyncTaskResult)(args.getArg(@"taskResult"));
                    }
                }
                object[] exceptionMsg = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                System.Exception theException = null;
                // The null check uses the platform's object equality helper, so a missing result
                // skips both the result read and the exception read.
                if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)taskResult, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)null))
                {
                    exceptionMsg = taskResult.getResult();
                    theException = taskResult.getException();
                    // The exception takes priority. When one is present, only its Message is shown
                    // and the result container is ignored.
                    if (Microsoft.Dynamics.Ax.Xpp.CLRInterop.isNull(theException))
                    {
                        // The result container is converted to a string and trimmed at both ends.
                        // Only text with nonzero length after trimming is shown, so a result of
                        // spaces alone produces no info line.
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(Global.strLRTrim(Global.con2Str(exceptionMsg)))))
                        {
                            Global.info(Global.con2Str(exceptionMsg));
                        }
                    }
                    else
                    {
                        Global.error(theException.Message);
                    }
                }
                // The post handler runs whether or not a message was shown, and it gets the
                // possibly replaced taskResult.
                if (processAsyncDataExecutionResultPostHandler != null)
                {
                    args.setArg(@"taskResult", taskResult);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    processAsyncDataExecutionResultPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::processAsyncDataExecutionResult", 718);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_E2.processAsyncDataExecutionResult", 2, @"Fenvaza");
                }
            }
        }

        /// <summary>
        /// Chain-of-command dispatch for createDocTagsAsync, with its own extension list and depth
        /// stack. With no extensions, it returns the result of createDocTagsAsync_Parent directly.
        /// </summary>
        [Microsoft.Dynamics.BusinessPlatform.SharedTypes.InternalUseOnlyAttribute()]
        [global::System.Diagnostics.DebuggerHidden()]
        public static object[] createDocTagsAsync(
            [global::System.Runtime.InteropServices.InAttribute()] object[] @params,
            [global::System.Runtime.InteropServices.InAttribute()] global::System.Threading.CancellationToken cancellationToken)
        {
            if (TagGenerator_E2CoCHelper.createDocTagsAsyncList.Count <= 0)
            {
                return TagGenerator_E2.createDocTagsAsync_Parent( @params, cancellationToken);
            }
            try
            {
                if (TagGenerator_E2.getCreateDocTagsAsyncFuncStack() == null)
                {
                    TagGenerator_E2.setCreateDocTagsAsyncFuncStack(new global::System.Collections.Generic.Stack<int>());
                }
                TagGenerator_E2.getCreateDocTagsAsyncFuncStack().Push(0);
                return TagGenerator_E2CoCHelper.callCreateDocTagsAsync(null, @params, cancellationToken);
            }
            finally
            {
                TagGenerator_E2.getCreateDocTagsAsyncFuncStack().Pop();
                if (TagGenerator_E2.getCreateDocTagsAsyncFuncStack().Count <= 0)
                {
                    TagGenerator_E2.setCreateDocTagsAsyncFuncStack(null);
                }
            }
        }

        public static object[] createDocTagsAsync_Parent(
            [global::System.Runtime.InteropServices.InAttribute()] object[] @params,
            [global::System.Runtime.InteropServices.InAttribute()] global::System.Threading.CancellationToken cancellationToken)
        {
            bool publisherScopeEntered = false; Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null; object[] result;
            int tryBlockLevel = default(int);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsync", 746);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_E2.createDocTagsAsync", 2, @"Fenvaza");
                if (createDocTagsAsyncPreHandler != null || createDocTagsAsyncPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (createDocTagsAsyncPreHandler != null)
                    {
                        args.addArg(@"params", @params);
                        args.addArg(@"cancellationToken", cancellationToken);
                        createDocTagsAsyncPreHandler(args);
                        @params = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(args.getArg(@"params"));
                        object cancellationTokenArg = args.getArg(@"cancellationToken");
                        cancellationToken = cancellationTokenArg != null ? (System.Threading.CancellationToken)System.Convert.ChangeType(cancellationTokenArg, typeof(System.Threading.CancellationToken)) : (System.Threading.CancellationToken)cancellationTokenArg;
                    }
                }
                System.Exception exception = null;
                // nullMessage stays the null string unless the population flag is missing from the
                // cache.
                string nullMessage = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                nint fromTransactionHandler;
                int lastRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                int retryType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out fromTransactionHandler);
                try
                {
                    tryBlockLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                        // No length check is made on @params here, unlike in
                        // generateDocuRefTagsAsyncSingle_Parent.
                        initializeRelatedDocTags( @params);
                    }
                    catch (System.Exception ex)
                    {
                        exception = ex;
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exception);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                        // A nonzero retryType rethrows the original exception. Otherwise the next
                        // line logs the fixed text through Global.error and throws an X++
                        // exception built from its return value, so the caller sees a failure
                        // instead of a result container.
                        if (retryType != 0)
                        {
                            throw;
                        }
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error((@"Error Initializing Tags")));
                    }
                }
                finally
                {
                    // This runs on both the success path and the throwing paths, releasing the
                    // transaction handle and restoring the try level and retry count.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(fromTransactionHandler);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(lastRetryCount);
                }
                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cacheBuilder = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                bool found = false;
                object[] populationKeyContainer = new object[1];
                // The lookup uses the fixed TagDocPopulationKey, not a per-call key, in the same
                // cache scope that generateDocRefTagsAsyncCore writes to.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(TagConstants_E2.TagDocPopulationKey), 0, populationKeyContainer);
                object[] cachedValue = cacheBuilder.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, populationKeyContainer);
                found = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(cachedValue, 1));
                // The message is set only when no true flag is stored under that key. When the
                // flag is present, the result carries the null string instead.
                if (!found)
                {
                    nullMessage = (@"Document Tag References Created");
                }
                // The result is a one-element container whose single element is the packed
                // message, the same shape the other task bodies return.
                result = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(nullMessage), 0, result);
                // A post handler may replace the result. Its return value is converted back to a
                // container and returned.
                if (createDocTagsAsyncPostHandler != null)
                {
                    args.setArg(@"params", @params);
                    args.setArg(@"cancellationToken", cancellationToken);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    createDocTagsAsyncPostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsync", 746);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_E2.createDocTagsAsync", 2, @"Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Chain-of-command dispatch for createDocTagsAsyncSingle, with its own extension list and
        /// depth stack. With no extensions, it returns the result of
        /// createDocTagsAsyncSingle_Parent directly.
        /// </summary>
        [Microsoft.Dynamics.BusinessPlatform.SharedTypes.InternalUseOnlyAttribute()]
        [global::System.Diagnostics.DebuggerHidden()]
        public static object[] createDocTagsAsyncSingle(
            [global::System.Runtime.InteropServices.InAttribute()] object[] @params,
            [global::System.Runtime.InteropServices.InAttribute()] global::System.Threading.CancellationToken cancellationToken)
        {
            if (TagGenerator_E2CoCHelper.createDocTagsAsyncSingleList.Count <= 0)
            {
                return TagGenerator_E2.createDocTagsAsyncSingle_Parent( @params, cancellationToken);
            }
            try
            {
                if (TagGenerator_E2.getCreateDocTagsAsyncSingleFuncStack() == null)
                {
                    TagGenerator_E2.setCreateDocTagsAsyncSingleFuncStack(new global::System.Collections.Generic.Stack<int>());
                }
                TagGenerator_E2.getCreateDocTagsAsyncSingleFuncStack().Push(0);
                return TagGenerator_E2CoCHelper.callCreateDocTagsAsyncSingle(null, @params, cancellationToken);
            }
            finally
            {
                TagGenerator_E2.getCreateDocTagsAsyncSingleFuncStack().Pop();
                if (TagGenerator_E2.getCreateDocTagsAsyncSingleFuncStack().Count <= 0)
                {
                    TagGenerator_E2.setCreateDocTagsAsyncSingleFuncStack(null);
                }
            }
        }

        /// <summary>
        /// Does the same work with the same error handling as createDocTagsAsync_Parent, but
        /// without the cache lookup. The returned message is always the initial null string unless
        /// a post handler replaces the result.
        /// </summary>
        public static object[] createDocTagsAsyncSingle_Parent(
            [global::System.Runtime.InteropServices.InAttribute()] object[] @params,
            [global::System.Runtime.InteropServices.InAttribute()] global::System.Threading.CancellationToken cancellationToken)
        {
            bool publisherScopeEntered = false; Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null; object[] result;
            int tryBlockLevel = default(int);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsyncSingle", 765);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_E2.createDocTagsAsyncSingle", 2, @"Fenvaza");
                if (createDocTagsAsyncSinglePreHandler != null || createDocTagsAsyncSinglePostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (createDocTagsAsyncSinglePreHandler != null)
                    {
                        args.addArg(@"params", @params);
                        args.addArg(@"cancellationToken", cancellationToken);
                        createDocTagsAsyncSinglePreHandler(args);
                        @params = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(args.getArg(@"params"));
                        object cancellationTokenArg = args.getArg(@"cancellationToken");
                        cancellationToken = cancellationTokenArg != null ? (System.Threading.CancellationToken)System.Convert.ChangeType(cancellationTokenArg, typeof(System.Threading.CancellationToken)) : (System.Threading.CancellationToken)cancellationTokenArg;
                    }
                }
                System.Exception exception = null;
                string nullMessage = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                nint fromTransactionHandler;
                int lastRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                int retryType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out fromTransactionHandler);
                try
                {
                    tryBlockLevel = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                        initializeRelatedDocTags( @params);
                    }
                    catch (System.Exception ex)
                    {
                        exception = ex;
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exception);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                        // As in createDocTagsAsync_Parent, a nonzero retryType rethrows the
                        // original exception. Otherwise a new error with the fixed text is logged
                        // and thrown, so no result container is returned on failure.
                        if (retryType != 0)
                        {
                            throw;
                        }
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error((@"Error Initializing Tags")));
                    }
                }
                finally
                {
                    // This restores the transaction handle, try level and retry count on every
                    // exit, so the state saved before TryStart is put back even when an exception
                    // propagates.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(fromTransactionHandler);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(lastRetryCount);
                }
                // nullMessage is never reassigned in this method, so this container always holds
                // the packed null string.
                result = new object[1];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(nullMessage), 0, result);
                // The post handler sees the unchanged params and token and can replace the
                // returned container.
                if (createDocTagsAsyncSinglePostHandler != null)
                {
                    args.setArg(@"params", @params);
                    args.setArg(@"cancellationToken", cancellationToken);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    createDocTagsAsyncSinglePostHandler(args);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsyncSingle", 765);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_E2.createDocTagsAsyncSingle", 2, @"Fenvaza");
                }
            }
            return result;
        }
    }
}
