/*
 * Runs document tag initialization through entry points that can be queued to run asynchronously,
 * and each returns a one-element container holding a message string. Each dispatcher first checks
 * a helper's registered list and replacement delegate, and otherwise falls back to its _Original
 * body. The _Original bodies write method enter and exit traces and enter a publisher scope. They
 * also let optional pre and post handlers rewrite the arguments and the returned container, and
 * run the tag work inside a runtime-managed try block that aborts the transaction and raises
 * "Error Initializing Tags" on failure. createChildDocuRefTagsAsync reads a population flag from a
 * global object cache under a fixed scope, and queues createChildDocTagsAsyncSingle through
 * Global.runAsync only while that flag is not set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.BusinessPlatform.SharedTypes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Calls initializeRelatedDocTags with the given container, then reads the population flag
        /// from the global cache. The message in the result is "Document Tag References Created"
        /// only when that flag is false; otherwise it stays the runtime's null string. The
        /// cancellation token is only handed to the handlers and is never consulted by the body
        /// itself.
        /// </summary>
        public static object[] createDocTagsAsync_Original([In] object[] @params, [In] System.Threading.CancellationToken cancellationToken)
        {
            // Stays default unless a pre or post handler is set. The epilog reads it only when agy
            // is non-null, and in that case the block below has already created it.
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            // Recorded inside the protected region so that both the catch and the finally can put
            // the runtime's try-block nesting level back to the same value.
            int tryBlockLevel = default(int);
            // Guards the LeavePublisherScope call in the outer finally, so the scope is left only
            // when entering it reported true.
            bool publisherScopeEntered = false;
            object[] result;
            try
            {
                // Paired with the exit trace in the outer finally with the same source path and
                // number, so every way out of the method, exceptions included, logs an exit.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsync", 462U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocTagsAsync", 62, "Fenvaza");

                // One argument object is built if either handler exists. The pre-handler fills it,
                // and the post-handler later reuses the same object through setArg.
                if ((agx != null) || (agy != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (agx != null)
                    {
                        // The pre-handler receives the current arguments by name and may replace
                        // them; both are read back after it returns.
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("cancellationToken", cancellationToken);
                        agx(prePostArgs);
                        // Whatever container the handler left under "params" replaces the caller's
                        // container for the rest of the method.
                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        object tokenArg = prePostArgs.getArg("cancellationToken");
                        // Both branches of the conditional assign cancellationToken itself;
                        // convertedToken only receives the value of that assignment and is not
                        // read afterwards.
                        System.Threading.CancellationToken convertedToken = (tokenArg != null) ? cancellationToken = (System.Threading.CancellationToken)Convert.ChangeType(tokenArg, typeof(System.Threading.CancellationToken)) : cancellationToken = (System.Threading.CancellationToken)tokenArg;
                    }
                }

                // Set only in the catch, where it is handed to CLRInterop before the exception is
                // rethrown or replaced.
                Exception caughtException = null;
                // Starts as the runtime's null string. Below, it is overwritten only when the
                // cached population flag is false.
                string message = PredefinedFunctions.GetNullString();
                IntPtr tryHandle;
                // The current retry count is swapped out here, and the finally restores it
                // whatever happens in the body.
                int savedRetryCount = PredefinedFunctions.SwapOutRetryCount();
                // A non-zero tryStart makes the catch rethrow the original exception unchanged. A
                // zero makes it raise a new X++ error with the text "Error Initializing Tags".
                // tryHandle is released in the finally.
                int tryStart = PredefinedFunctions.TryStart(out tryHandle);
                try
                {
                    // Captured after TryStart so that the catch and the finally both restore this
                    // exact level.
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        {
                            // All tag initialization for this entry point happens in this one
                            // call, with the possibly handler-rewritten container.
                            initializeRelatedDocTags(@params);
                        }
                    }
                    catch (Exception ex)
                    {
                        caughtException = ex;
                        // The nesting level is restored and the exception recorded before
                        // ttsabort, so any open transaction is rolled back on both the rethrow
                        // path and the error path.
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(caughtException);
                        PredefinedFunctions.ttsabort();
                        if (tryStart != 0)
                        {
                            throw;
                        }
                        else
                        {
                            throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
                        }

                    }
                }
                finally
                {
                    // Runs on normal and exceptional exit alike: it frees the TryStart handle and
                    // restores the level and the retry count saved above.
                    IntPtr deletedPrefix = PredefinedFunctions.delprefix(tryHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(savedRetryCount);
                }

                // A new cache object is used for the lookup. The flag lives under the scope
                // TagConstants_E2.TagDocPopulationGlobalCacheScope and the key
                // TagConstants_E2.TagDocPopulationKey.
                SysGlobalObjectCache globalCache = new SysGlobalObjectCache();
                bool tagsPopulated = false;
                SysGlobalObjectCache cache = globalCache;
                string cacheScope = TagConstants_E2.TagDocPopulationGlobalCacheScope;
                string cacheKey = TagConstants_E2.TagDocPopulationKey;
                object[] cachedValue;
                object[] keyContainer = new object[1];
                // find takes its key as a container, so the key string is packed into index 0 of a
                // one-element array.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(cacheKey), 0, keyContainer);
                cachedValue = cache.find(cacheScope, keyContainer);
                // The first element of the cached container is taken as the population flag. Only
                // a false flag changes the message below.
                tagsPopulated = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
                if (!tagsPopulated)
                {
                    message = "Document Tag References Created";
                }
                string resultText = message;
                // The message is packed and placed at index 0 of a new one-element array, and that
                // array becomes the result the post-handler may still replace.
                object[] resultContainer = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(resultText), 0, resultContainer);
                result = resultContainer;

                // Epilog
                if (agy != null)
                {
                    // The post-handler sees the arguments as they stand after the pre-handler, is
                    // told it runs after the body, and receives the built result.
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("cancellationToken", cancellationToken);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    agy(prePostArgs);
                    // Whatever return value the post-handler leaves is converted back to a
                    // container and returned instead of the original result.
                    result = CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                // Runs even when the body throws, so enter and exit traces stay balanced.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsync", 462U);
                if (publisherScopeEntered)
                {
                    // Left with the same scope name and arguments used to enter it, and only when
                    // the enter call succeeded.
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocTagsAsync", 62, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Dispatches to the body. With an empty registered list it calls the replacement delegate
        /// if one is set, or otherwise createDocTagsAsyncSingle_Original. With entries in the list
        /// it instead runs the helper's chain, while tracking nesting depth on a per-method call
        /// stack.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [InternalUseOnly]
        public static object[] createDocTagsAsyncSingle([In] object[] @params, [In] System.Threading.CancellationToken cancellationToken)
        {

            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createDocTagsAsyncSingleList.Count == 0)
            {

                if ((TagGenerator_E2.TagGenerator_E2CoCHelper.createDocTagsAsyncSingleReplacement != null))
                {
                    return TagGenerator_E2.TagGenerator_E2CoCHelper.createDocTagsAsyncSingleReplacement(@params, cancellationToken);
                }

                return (createDocTagsAsyncSingle_Original(@params, cancellationToken));
            }
            else
            {
                try
                {
                    // The stack is created lazily on the outermost call, so nested calls share it.
                    if (getCreateDocTagsAsyncSingleCallStack() == null)
                    {
                        setCreateDocTagsAsyncSingleCallStack(new System.Collections.Generic.Stack<int>());
                    }

                    // One marker is pushed per active call, so the stack's count equals the
                    // current nesting depth; for example, two nested calls leave a count of 2.
                    getCreateDocTagsAsyncSingleCallStack().Push(0);

                    return TagGenerator_E2.TagGenerator_E2CoCHelper.invokeCreateDocTagsAsyncSingleChain(null, @params, cancellationToken);
                }
                finally
                {
                    // Pop runs in finally even if the chain throws. When the count reaches zero
                    // the stack is cleared to null, so the next outermost call starts fresh.
                    getCreateDocTagsAsyncSingleCallStack().Pop();
                    if (getCreateDocTagsAsyncSingleCallStack().Count == 0)
                    {
                        setCreateDocTagsAsyncSingleCallStack(null);
                    }
                }
            }
        }


        /// <summary>
        /// Follows the same handler, trace and try-block sequence as createDocTagsAsync_Original,
        /// but without the cache lookup. The message is therefore never overwritten, and the result
        /// holds the null string unless the post-handler replaces it.
        /// </summary>
        public static object[] createDocTagsAsyncSingle_Original([In] object[] @params, [In] System.Threading.CancellationToken cancellationToken)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            int tryBlockLevel = default(int);
            bool publisherScopeEntered = false;
            object[] result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsyncSingle", 481U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createDocTagsAsyncSingle", 62, "Fenvaza");

                // agz acts as the pre-handler and aha as the post-handler; the argument object is
                // created if either is set.
                if ((agz != null) || (aha != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (agz != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("cancellationToken", cancellationToken);
                        agz(prePostArgs);
                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        object tokenArg = prePostArgs.getArg("cancellationToken");
                        // Same write-back as the pre-handler block above: both branches assign
                        // cancellationToken, and convertedToken is unused.
                        System.Threading.CancellationToken convertedToken = (tokenArg != null) ? cancellationToken = (System.Threading.CancellationToken)Convert.ChangeType(tokenArg, typeof(System.Threading.CancellationToken)) : cancellationToken = (System.Threading.CancellationToken)tokenArg;
                    }
                }

                Exception caughtException = null;
                string message = PredefinedFunctions.GetNullString();
                IntPtr tryHandle;
                int savedRetryCount = PredefinedFunctions.SwapOutRetryCount();
                // As above, a non-zero tryStart rethrows the original exception, and zero raises
                // the "Error Initializing Tags" error.
                int tryStart = PredefinedFunctions.TryStart(out tryHandle);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        {
                            initializeRelatedDocTags(@params);
                        }
                    }
                    catch (Exception ex)
                    {
                        caughtException = ex;
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(caughtException);
                        // Rolls back any open transaction before the exception leaves this method,
                        // on both throw paths.
                        PredefinedFunctions.ttsabort();
                        if (tryStart != 0)
                        {
                            throw;
                        }
                        else
                        {
                            throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
                        }

                    }
                }
                finally
                {
                    // Releases the TryStart handle and restores the nesting level and retry count,
                    // whether or not the body threw.
                    IntPtr deletedPrefix = PredefinedFunctions.delprefix(tryHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(savedRetryCount);
                }
                // message was never reassigned in this method, so the result container carries the
                // runtime's null string.
                string resultText = message;
                object[] resultContainer = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(resultText), 0, resultContainer);
                result = resultContainer;

                // Epilog
                if (aha != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("cancellationToken", cancellationToken);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    // The post-handler may replace the result; its return value is converted back
                    // to a container.
                    aha(prePostArgs);
                    result = CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                // Exit trace paired with the enter trace, using the same source path and number.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createDocTagsAsyncSingle", 481U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createDocTagsAsyncSingle", 62, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves defaults and then dispatches. useDefaultParams replaces the container with
        /// ContainerHelper.connull, and useDefaultCacheKey replaces the key with
        /// TagConstants_E2.TagDocPopulationKey. Unlike the other dispatchers here, it checks only
        /// for a replacement delegate, not a registered list, before calling the _Original body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [System.Diagnostics.DebuggerHidden]
        static private void createChildDocuRefTagsAsync([In] object[] @params, [In] string _cacheKey, [In][DefaultParameterValue(true)] bool useDefaultParams, [In][DefaultParameterValue(true)] bool useDefaultCacheKey)
        {
            if (useDefaultParams)
            {
                @params = ContainerHelper.connull;
            }

            if (useDefaultCacheKey)
            {
                _cacheKey = TagConstants_E2.TagDocPopulationKey;
            }

            if ((TagGenerator_E2.TagGenerator_E2CoCHelper.createChildDocuRefTagsAsyncReplacement != null))
            {
                // The replacement receives the already-resolved arguments together with the flags.
                TagGenerator_E2.TagGenerator_E2CoCHelper.createChildDocuRefTagsAsyncReplacement(@params, _cacheKey, useDefaultParams, useDefaultCacheKey);
                return;
            }

            createChildDocuRefTagsAsync_Original(@params, _cacheKey, useDefaultParams, useDefaultCacheKey);
        }

        /// <summary>
        /// Calls with both flags true, so both the empty container and the default population key
        /// are used.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        static private void createChildDocuRefTagsAsync()
        {
            object[] defaultParams = default(object[]);
            string defaultCacheKey = default(string);
            createChildDocuRefTagsAsync(defaultParams, defaultCacheKey, true, true);
        }
        
        /// <summary>
        /// Keeps the caller's container, while the flag pair makes the dispatcher substitute the
        /// default key for the null one passed here.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        static private void createChildDocuRefTagsAsync([In] object[] @params)
        {
            string defaultCacheKey = default(string);
            createChildDocuRefTagsAsync(@params, defaultCacheKey, false, true);
        }

        /// <summary>
        /// Both flags are false, so the caller's container and key are used as given, even when
        /// they are null.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        static private void createChildDocuRefTagsAsync([In] object[] @params, [In] string _cacheKey)
        {
            createChildDocuRefTagsAsync(@params, _cacheKey, false, false);
        }


        /// <summary>
        /// Reads the population flag for _cacheKey from the global cache. Only when the flag is not
        /// set does it queue createChildDocTagsAsyncSingle through Global.runAsync, with
        /// processAsyncDataExecutionResult on the same class named as the callback. The method
        /// returns without waiting for the queued work.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        static private void createChildDocuRefTagsAsync_Original([In] object[] @params, [In] string _cacheKey, [In][DefaultParameterValue(true)] bool useDefaultParams, [In][DefaultParameterValue(true)] bool useDefaultCacheKey)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createChildDocuRefTagsAsync", 522U);
                // A fresh token source is made on each call; only its token is passed to the
                // queued call, and nothing in this method cancels it.
                System.Threading.CancellationTokenSource tokenSource = new System.Threading.CancellationTokenSource();
                SysGlobalObjectCache globalCache = new SysGlobalObjectCache();
                bool tagsPopulated = false;
                SysGlobalObjectCache cache = globalCache;
                string cacheScope = TagConstants_E2.TagDocPopulationGlobalCacheScope;
                string cacheKey = _cacheKey;
                object[] cachedValue;
                object[] keyContainer = new object[1];
                // As in createDocTagsAsync_Original, the key string is packed into a one-element
                // container because find takes a container key.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(cacheKey), 0, keyContainer);
                cachedValue = cache.find(cacheScope, keyContainer);
                tagsPopulated = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
                // For example, if the cache holds a container whose first element is true under
                // this key, nothing is queued and the method just writes its exit trace.
                if (!tagsPopulated)
                {
                    // The container handed to runAsync is the one the queued
                    // createChildDocTagsAsyncSingle unpacks; only a four-element container makes
                    // that method do any work.
                    Global.runAsync(__k_TagGenerator_E2Id, @"createChildDocTagsAsyncSingle", @params, tokenSource.Token, __k_TagGenerator_E2Id, @"processAsyncDataExecutionResult");
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createChildDocuRefTagsAsync", 522U);
            }
        }

        /// <summary>
        /// Dispatches the same way as createDocTagsAsyncSingle: it uses the replacement delegate or
        /// the _Original body when the registered list is empty. Otherwise it runs the helper's
        /// chain while a per-method stack tracks nesting depth and is cleared to null once the
        /// outermost call finishes.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [InternalUseOnly]
        public static object[] createChildDocTagsAsyncSingle([In] object[] @params, [In] System.Threading.CancellationToken cancellationToken)
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createChildDocTagsAsyncSingleList.Count == 0)
            {
                if ((TagGenerator_E2.TagGenerator_E2CoCHelper.createChildDocTagsAsyncSingleReplacement != null))
                {
                    return TagGenerator_E2.TagGenerator_E2CoCHelper.createChildDocTagsAsyncSingleReplacement(@params, cancellationToken);
                }

                return (createChildDocTagsAsyncSingle_Original(@params, cancellationToken));
            }
            else
            {
                try
                {
                    if (getCreateChildDocTagsAsyncSingleCallStack() == null)
                    {
                        setCreateChildDocTagsAsyncSingleCallStack(new System.Collections.Generic.Stack<int>());
                    }

                    getCreateChildDocTagsAsyncSingleCallStack().Push(0);

                    return TagGenerator_E2.TagGenerator_E2CoCHelper.invokeCreateChildDocTagsAsyncSingleChain(null, @params, cancellationToken);
                }
                finally
                {
                    // Popped in finally so the depth count stays right even when the chain throws.
                    getCreateChildDocTagsAsyncSingleCallStack().Pop();
                    if (getCreateChildDocTagsAsyncSingleCallStack().Count == 0)
                    {
                        setCreateChildDocTagsAsyncSingleCallStack(null);
                    }
                }
            }
        }

        /// <summary>
        /// Unpacks a record reference from the container, locates that record in its company, and
        /// passes it to CopyTagsFromChild, all inside the same handler, trace and try-block
        /// sequence as the other bodies. The result container carries the runtime's null string
        /// unless the post-handler replaces it.
        /// </summary>
        public static object[] createChildDocTagsAsyncSingle_Original([In] object[] @params, [In] System.Threading.CancellationToken cancellationToken)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            int tryBlockLevel = default(int);
            bool publisherScopeEntered = false;
            object[] result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createChildDocTagsAsyncSingle", 572U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createChildDocTagsAsyncSingle", 62, "Fenvaza");

                if ((ahb != null) || (ahc != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (ahb != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("cancellationToken", cancellationToken);
                        ahb(prePostArgs);
                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        object tokenArg = prePostArgs.getArg("cancellationToken");
                        System.Threading.CancellationToken convertedToken = (tokenArg != null) ? cancellationToken = (System.Threading.CancellationToken)Convert.ChangeType(tokenArg, typeof(System.Threading.CancellationToken)) : cancellationToken = (System.Threading.CancellationToken)tokenArg;
                    }
                }

                Exception caughtException = null;
                string message = PredefinedFunctions.GetNullString();
                IntPtr tryHandle;
                int savedRetryCount = PredefinedFunctions.SwapOutRetryCount();
                int tryStart = PredefinedFunctions.TryStart(out tryHandle);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        {
                            bool flag;
                            bool otherFlag;
                            long recId;
                            int tableId;
                            string company;
                            object[] paramValues;
                            Common childRecord;
                            IDisposable companyScope;
                            Common cursor;
                            flag = false;
                            otherFlag = false;
                            // An empty container fails this test, so no record is read and the
                            // method only builds the result.
                            if (TrueFalseHelper.TrueFalse(@params))
                            {
                                flag = CastHelper.ToBoolean(PredefinedFunctions.qpeek(@params, 1));
                                // Only a container of exactly four elements is unpacked; any other
                                // length does nothing further. For example, [true, 42, 7, "abc"]
                                // yields recId 42, tableId 7 and company "abc".
                                if (PredefinedFunctions.qlen(@params) == 4)
                                {
                                    recId = 0;
                                    tableId = 0;
                                    company = PredefinedFunctions.GetNullString();
                                    paramValues = @params;
                                    flag = CastHelper.ToBoolean(PredefinedFunctions.qpeek(paramValues, 1));
                                    recId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(paramValues, 2));
                                    tableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(paramValues, 3));
                                    // The company string is truncated to the DataAreaId extended
                                    // data type length before it is used.
                                    company = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(paramValues, 4)), "DataAreaId");
                                    // If findDataArea finds no company for that value, the current
                                    // company from curext is used instead.
                                    if (!TrueFalseHelper.TrueFalse((Common)CompanyInfo.findDataArea(company)))
                                    {
                                        company = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curext(), "DataAreaId");
                                    }

                                    // Makerecord produces an empty buffer for the given table id.
                                    // If it returns null, a plain Common with a null cursor is put
                                    // in its place so the select below still has a buffer.
                                    Common record = (((DictTable)new SysDictTable(tableId).VerifyKernelClass()).Makerecord());
                                    if (record == null)
                                    {
                                        record = (new Common());
                                        record.SetNullCursor();
                                    }

                                    childRecord = record;
                                    // The select runs inside the chosen company. Disposing the
                                    // scope in finally switches back to the previous company even
                                    // if the select throws.
                                    companyScope = PredefinedFunctions.changecompany((string)company);
                                    try
                                    {
                                        childRecord.Find(childRecord.__tablehandle());
                                        cursor = childRecord;
                                        // Builds the where clause RecId == recId on the buffer;
                                        // EndFind then runs the select, and the buffer holds the
                                        // matching row, if any.
                                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cursor, PredefinedFunctions.Fieldname2id(cursor.__tablehandle(), "RecId")), new valueNode(recId), BinaryExpressionOperatorType.equals), childRecord);
                                        childRecord.EndFind();
                                    }
                                    finally
                                    {
                                        companyScope.Dispose();
                                    }

                                    // Called after the company scope has ended, with whatever the
                                    // select left in the buffer.
                                    CopyTagsFromChild(childRecord);
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        caughtException = ex;
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(caughtException);
                        PredefinedFunctions.ttsabort();
                        if (tryStart != 0)
                        {
                            throw;
                        }
                        else
                        {
                            // Same failure handling as the other bodies: after ttsabort, a zero
                            // tryStart raises the "Error Initializing Tags" error.
                            throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
                        }

                    }
                }
                finally
                {
                    // Releases the try handle and restores the nesting level and retry count on
                    // every exit from the protected region.
                    IntPtr deletedPrefix = PredefinedFunctions.delprefix(tryHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(savedRetryCount);
                }
                string resultText = message;
                object[] resultContainer = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(resultText), 0, resultContainer);
                result = resultContainer;

                // Epilog
                if (ahc != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("cancellationToken", cancellationToken);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    // The post-handler ahc may replace the returned container.
                    ahc(prePostArgs);
                    result = CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                // Exit trace paired with the enter trace, using the same source path and number.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", @"Dynamics.AX.Application.TagGenerator_E2::createChildDocTagsAsyncSingle", 572U);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createChildDocTagsAsyncSingle", 62, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// When useDefaultIsCopy is set, _isCopy becomes true through ToBoolean(1). It then
        /// dispatches like the other single-call entry points: replacement delegate or _Original
        /// body when the registered list is empty, and otherwise the helper's chain with call-stack
        /// depth tracking.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [System.Diagnostics.DebuggerHidden]
        static public void removeCopiedDuplicates([In] Common _cursor, [In] bool _isCopy, [In][DefaultParameterValue(true)] bool useDefaultIsCopy)
        {
            if (useDefaultIsCopy)
            {
                _isCopy = CastHelper.ToBoolean(1);
            }

            if (TagGenerator_E2.TagGenerator_E2CoCHelper.removeCopiedDuplicatesList.Count == 0)
            {
                if ((TagGenerator_E2.TagGenerator_E2CoCHelper.removeCopiedDuplicatesReplacement != null))
                {
                    TagGenerator_E2.TagGenerator_E2CoCHelper.removeCopiedDuplicatesReplacement(_cursor, _isCopy, useDefaultIsCopy);
                    return;
                }

                removeCopiedDuplicates_Original(_cursor, _isCopy, useDefaultIsCopy);
                return;
            }
            else
            {
                try
                {
                    if (getRemoveCopiedDuplicatesCallStack() == null)
                    {
                        setRemoveCopiedDuplicatesCallStack(new System.Collections.Generic.Stack<int>());
                    }

                    // One marker is pushed per active call and popped in finally; the stack is set
                    // to null once the outermost call returns.
                    getRemoveCopiedDuplicatesCallStack().Push(0);

                    TagGenerator_E2.TagGenerator_E2CoCHelper.invokeRemoveCopiedDuplicatesChain(null, _cursor, _isCopy, useDefaultIsCopy);
                }
                finally
                {
                    getRemoveCopiedDuplicatesCallStack().Pop();
                    if (getRemoveCopiedDuplicatesCallStack().Count == 0)
                    {
                        setRemoveCopiedDuplicatesCallStack(null);
                    }
                }
            }
        }

        /// <summary>
        /// Passes false with the default flag set, so the dispatcher replaces it and the effective
        /// _isCopy is true.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        static public void removeCopiedDuplicates([In] Common _cursor)
        {
            bool isCopy = default(bool);
            removeCopiedDuplicates(_cursor, isCopy, true);
        }

        /// <summary>
        /// The flag is false, so the caller's _isCopy value reaches the dispatcher unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        static public void removeCopiedDuplicates([In] Common _cursor, [In] bool _isCopy)
        {
            removeCopiedDuplicates(_cursor, _isCopy, false);
        }
    }
}
