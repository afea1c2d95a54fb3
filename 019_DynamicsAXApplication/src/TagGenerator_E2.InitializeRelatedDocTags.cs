/*
 * Regenerates tags for document references (DocuRef rows) and starts that work in the background,
 * guarded by flags in a global object cache. initializeRelatedDocTags either handles the
 * references of one record, when given a four-element container, or repopulates tags for every
 * reference that has a ValueRecId, optionally deleting automatic tags first; either way each
 * selected DocuRef row goes through GenerateTags. A cache entry is inserted before the work and
 * cleared afterwards, so a concurrent caller that finds the entry skips the work.
 * createDocuRefTagsAsync and generateDocRefTagsAsync route through registered extension chains
 * when there are any, otherwise they fall through to their Core methods;
 * createDocuRefTagsAsyncCore checks the same population flag before queueing an asynchronous run.
 * runXppTry wraps a delegate in X++ try-block bookkeeping, and packCacheKey and packCacheFlag
 * build the one-element containers that the cache calls take.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Container layout: element 1 is the duplicates flag, and elements 2 to 4 are recId,
        /// tableId and dataAreaId. With the default, params is replaced by the empty container, so
        /// duplicates stays false and the full population runs without deleting anything.
        /// </summary>
        private static void initializeRelatedDocTags(object[] @params, bool useDefaultParams = true)
        {
            // Operator codes passed to newBinNode for equality and logical AND when the query
            // ranges are built.
            const int equalOperator = 18;
            const int andOperator = 13;

            // Declared outside the try so the finally can dispose them; they stay null on paths
            // that return before they are created.
            TagRef_E2 tagReference = null;
            TagDefinition_E2 tagDef = null;
            try
            {
                if (useDefaultParams)
                {
                    @params = ContainerHelper.connull;
                }

                // Returns before either buffer is created, so the finally sees two nulls.
                if (DragDropHelper_E2.isdisabled())
                {
                    return;
                }

                DocuRef documentReference = new DocuRef();
                tagReference = new TagRef_E2();
                bool duplicates = false;
                bool cacheHasInitialized = false;

                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                bool isFound = false;

                // Only a container that tests true is read. Otherwise duplicates stays false and
                // control goes straight to the population step.
                if (TrueFalseHelper.TrueFalse(@params))
                {
                    // The first element is read as the duplicates flag whatever the container's
                    // length, so a container of another length still controls deletion in the
                    // population step.
                    duplicates = CastHelper.ToBoolean(PredefinedFunctions.qpeek(@params, 1));

                    // check to see if call is made from external code - need to hit the database directly
                    if (PredefinedFunctions.qlen(@params) == 4)
                    {
                        long recId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 2));
                        int tableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(@params, 3));
                        // The company id is cut to the DataAreaId type's length before it is used
                        // in the range and in the queue updates.
                        string dataAreaId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(@params, 4)), "DataAreaId");
                        // if a cache does not then create one
                        string cacheKeyRef = PredefinedFunctions.strfmt("%1%2", new object[] { tableId, recId });
                        // Example: tableId 12 and recId 5637 give "125637". The same string is
                        // both the scope and the key, so each record gets its own entry.
                        object[] ccDoc = cache.find(cacheKeyRef, packCacheKey(cacheKeyRef));
                        isFound = CastHelper.ToBoolean(PredefinedFunctions.qpeek(ccDoc, 1));
                        // A found entry means another call is already processing this record, so
                        // this call skips straight to the return.
                        if (!isFound)
                        {
                            // The flag is set before any work, so a concurrent call for the same
                            // record sees it and skips.
                            cache.insert(cacheKeyRef, packCacheKey(cacheKeyRef), packCacheFlag(true));

                            // If the body throws and runXppTry does not rethrow, the error action
                            // marks the queue entry Failed_SystemError. That update runs in its
                            // own runXppTry with no error action, so a failure while recording it
                            // goes no further.
                            runXppTry(
                                () =>
                                {
                                    // The queue entry is marked Pending before the query and
                                    // Complete only after every matching reference has been
                                    // processed.
                                    TagGenerationQueue_E2.tryUpdateQueue(recId, tableId, dataAreaId, TagGenerationStatus_E2.Pending);

                                    // Matching is done on the root table id, not on the record's
                                    // own table id.
                                    int ltaRootTableId = DocuRef.GetRootTableID(tableId);

                                    documentReference.Search(documentReference.__tablehandle());
                                    // The range is ValueRecId AND RefTableId equal to the root id
                                    // AND RefRecId equal to recId AND RefCompanyId equal to
                                    // dataAreaId, with each AND node wrapping the previous one.
                                    binNode documentCondition = PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(documentReference, DocuRef.__k_ValueRecId_ID),
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(documentReference, DocuRef.__k_RefTableId_ID), new valueNode(ltaRootTableId), equalOperator),
                                        andOperator);
                                    documentCondition = PredefinedFunctions.newBinNode(
                                        documentCondition,
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(documentReference, DocuRef.__k_RefRecId_ID), new valueNode(recId), equalOperator),
                                        andOperator);
                                    documentCondition = PredefinedFunctions.newBinNode(
                                        documentCondition,
                                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(documentReference, DocuRef.__k_RefCompanyId_ID), new valueNode(dataAreaId), equalOperator),
                                        andOperator);
                                    PredefinedFunctions.Where(documentCondition, documentReference);

                                    // TagRef is joined with join type 3 on RefTableId equal to the
                                    // DocuRef table id and RefRecId equal to the DocuRef row's
                                    // RecId. The RecId field id is resolved by name at run time.
                                    tagReference.Join(3, documentReference, tagReference.__tablehandle());
                                    PredefinedFunctions.Where(
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), equalOperator),
                                            PredefinedFunctions.newBinNode(
                                                PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_RefRecId_ID),
                                                PredefinedFunctions.newFieldExpr(documentReference, PredefinedFunctions.Fieldname2id(documentReference.__tablehandle(), "RecId")),
                                                equalOperator),
                                            andOperator),
                                        tagReference);

                                    while (documentReference.NextRec())
                                    {
                                        GenerateTags(documentReference);
                                    }

                                    TagGenerationQueue_E2.tryUpdateQueue(recId, tableId, dataAreaId, TagGenerationStatus_E2.Complete);
                                },
                                () => runXppTry(
                                    () => TagGenerationQueue_E2.tryUpdateQueue(recId, tableId, dataAreaId, TagGenerationStatus_E2.Failed_SystemError, LabelHelper.GetLabel("YourLabel", "TagGenerationFailed")),
                                    null));

                            // The flag is cleared only by the call that set it.
                            cache.clear(cacheKeyRef);
                        }

                        // A four-element call always ends here, whether it did the work or skipped
                        // it. The full population below never runs for it.
                        return;
                    }
                }

                // This entry, scoped by TagDocPopulationGlobalCacheScope and keyed by
                // TagDocPopulationKey, is the same one createDocuRefTagsAsyncCore checks when it
                // is called with the default key.
                object[] populationCache = cache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, packCacheKey(TagConstants_E2.TagDocPopulationKey));
                isFound = CastHelper.ToBoolean(PredefinedFunctions.qpeek(populationCache, 1));
                // When the entry is already present, this call neither repopulates nor clears it,
                // so the entry is left for the call that set it.
                if (!isFound)
                {
                    cache.insert(TagConstants_E2.TagDocPopulationGlobalCacheScope, packCacheKey(TagConstants_E2.TagDocPopulationKey), packCacheFlag(true));
                    try
                    {
                        tagDef = new TagDefinition_E2();

                        // With duplicates set, definitions joined to manual tag references through the
                        // BaseDocTag filter are removed. After that, every non-manual tag reference is
                        // deleted, so regeneration starts from an empty set of automatic tags. Manual
                        // references are never deleted by the second step, and the not-exists join below
                        // looks at automatic references only, so a document with a manual tag is regenerated too.
                        if (duplicates)
                        {
                            tagDef.Find(tagDef.__tablehandle());
                            PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(tagDef, TagDefinition_E2.__k_BaseDocTag_ID), tagDef);

                            // Definitions are tied to references by TagRefId equal to the
                            // definition's RecId, and only references with isManual set qualify.
                            tagReference.Join(3, tagDef, tagReference.__tablehandle());
                            PredefinedFunctions.Where(
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_TagRefId_ID),
                                        PredefinedFunctions.newFieldExpr(tagDef, PredefinedFunctions.Fieldname2id(tagDef.__tablehandle(), "RecId")),
                                        equalOperator),
                                    PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_isManual_ID),
                                    andOperator),
                                tagReference);
                            tagDef.DeleteAll();

                            tagReference.Find(tagReference.__tablehandle());
                            PredefinedFunctions.Where(PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_isManual_ID)), tagReference);
                            tagReference.DeleteAll();
                        }

                        // Every reference with a ValueRecId is selected and joined to non-manual
                        // tag references on the same keys the single-record path uses.
                        documentReference.Search(documentReference.__tablehandle());
                        PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(documentReference, DocuRef.__k_ValueRecId_ID), documentReference);

                        tagReference.Join(3, documentReference, tagReference.__tablehandle());
                        PredefinedFunctions.Where(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), equalOperator),
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_RefRecId_ID),
                                    PredefinedFunctions.newFieldExpr(documentReference, PredefinedFunctions.Fieldname2id(documentReference.__tablehandle(), "RecId")),
                                    equalOperator),
                                andOperator),
                            tagReference);
                        PredefinedFunctions.Where(PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_isManual_ID)), tagReference);

                        while (documentReference.NextRec())
                        {
                            GenerateTags(documentReference);
                        }

                        // Set only after the loop finishes, so the clear below runs on success. On
                        // failure the catch clears the entry and rethrows.
                        cacheHasInitialized = true;
                    }
                    catch
                    {
                        cache.clear(TagConstants_E2.TagDocPopulationGlobalCacheScope);
                        throw;
                    }
                }

                // Stays false when the entry was already present, so another call's flag is never
                // removed here.
                if (cacheHasInitialized)
                {
                    cache.clear(TagConstants_E2.TagDocPopulationGlobalCacheScope);
                }
            }
            finally
            {
                // tagDef is created only on the population path and is null on every other path.
                tagReference?.dispose();
                tagDef?.dispose();
            }
        }

        /// <summary>
        /// Passes null with the default flag, so the container is replaced by the empty container
        /// and a full population runs.
        /// </summary>
        private static void initializeRelatedDocTags()
        {
            object[] localContainer = null;
            initializeRelatedDocTags(localContainer, true);
        }

        /// <summary>
        /// Passes the container through unchanged, so its length selects the single-record or
        /// population path.
        /// </summary>
        private static void initializeRelatedDocTags(object[] @params)
        {
            initializeRelatedDocTags(@params, false);
        }

        /// <summary>
        /// Runs body inside X++ try-block bookkeeping. Retry count, handler prefix and block
        /// nesting level are captured first and restored in the finally whatever the outcome.
        /// </summary>
        private static void runXppTry(Action body, Action onError)
        {
            int retryCount = PredefinedFunctions.SwapOutRetryCount();
            IntPtr prefix;
            // A non-zero result makes a caught exception propagate after the transaction abort, in
            // place of running onError.
            int rethrow = PredefinedFunctions.TryStart(out prefix);
            int blockLevelCount = 0;
            try
            {
                blockLevelCount = PredefinedFunctions.TryBlockLevelCount();
                try
                {
                    PredefinedFunctions.EnterTryBlock();
                    body();
                }
                catch (Exception exception)
                {
                    // The nesting level recorded before body is restored, so try blocks entered
                    // inside body are not counted afterwards. The exception is then recorded and
                    // the open transaction is aborted before the rethrow decision.
                    PredefinedFunctions.SetTryBlockLevelCount(blockLevelCount);
                    CLRInterop.setCLRException(exception);
                    PredefinedFunctions.ttsabort();
                    if (rethrow != 0)
                    {
                        throw;
                    }
                    // onError may be null, in which case the exception is swallowed when it is not
                    // rethrown.
                    onError?.Invoke();
                }
            }
            finally
            {
                PredefinedFunctions.delprefix(prefix);
                PredefinedFunctions.SetTryBlockLevelCount(blockLevelCount);
                PredefinedFunctions.ReplaceRetryCount(retryCount);
            }
        }

        /// <summary>
        /// Packs the key into a container and stores it as the only element of a one-element
        /// container, which is the shape the cache's find, insert and clear calls are given here.
        /// </summary>
        private static object[] packCacheKey(string key)
        {
            object[] packed = new object[1];
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(key), 0, packed);
            return packed;
        }

        /// <summary>
        /// The flag is stored as the single element; callers read it back with qpeek at position 1
        /// as isFound.
        /// </summary>
        private static object[] packCacheFlag(bool flag)
        {
            object[] packed = new object[1];
            PredefinedFunctions.AddToContainer(flag, 0, packed);
            return packed;
        }

        /// <summary>
        /// Fills in the defaults, then either hands off to the extension chain or calls
        /// createDocuRefTagsAsyncCore directly, never both.
        /// </summary>
        public static void createDocuRefTagsAsync(object[] @params, string _cacheKey, bool useDefaultParams = true, bool useDefaultCacheKey = true)
        {
            if (useDefaultParams)
            {
                @params = ContainerHelper.connull;
            }
            if (useDefaultCacheKey)
            {
                _cacheKey = TagConstants_E2.TagDocPopulationKey;
            }

            // Handle any chain of responsibility down the stack
            if (TagGenerator_E2CoCHelper.createDocuRefTagsAsyncList.Count > 0)
            {
                // The stack counts nested entries into the chain. Example: a nested call pushes to
                // a count of 2, its pop returns it to 1, and the outer pop brings it to 0, at
                // which point the stack is set to null so the next outermost call starts fresh.
                try
                {
                    if (getCreateDocuRefTagsAsyncFuncStack() == null)
                    {
                        setCreateDocuRefTagsAsyncFuncStack(new Stack<int>());
                    }
                    getCreateDocuRefTagsAsyncFuncStack().Push(0);
                    // Invokes the next method in the extension chain.
                    TagGenerator_E2CoCHelper.callCreateDocuRefTagsAsync(null, @params, _cacheKey, useDefaultParams, useDefaultCacheKey);
                }
                finally
                {
                    getCreateDocuRefTagsAsyncFuncStack().Pop();
                    if (getCreateDocuRefTagsAsyncFuncStack().Count <= 0)
                    {
                        setCreateDocuRefTagsAsyncFuncStack(null);
                    }
                }
                // With a chain registered, the Core method is not called from here; the chain
                // helper is responsible for reaching it.
                return;
            }

            createDocuRefTagsAsyncCore(@params, _cacheKey, useDefaultParams, useDefaultCacheKey);
        }

        /// <summary>
        /// Both defaults apply: an empty container and the population key.
        /// </summary>
        public static void createDocuRefTagsAsync()
        {
            createDocuRefTagsAsync(null, null, true, true);
        }

        /// <summary>
        /// Keeps the container and uses the population key.
        /// </summary>
        public static void createDocuRefTagsAsync(object[] @params)
        {
            createDocuRefTagsAsync(@params, null, false, true);
        }

        /// <summary>
        /// Keeps both the container and the given key.
        /// </summary>
        public static void createDocuRefTagsAsync(object[] @params, string _cacheKey)
        {
            createDocuRefTagsAsync(@params, _cacheKey, false, false);
        }

        /// <summary>
        /// Runs the pre handler, starts an asynchronous run if no flag is found for the key, then
        /// runs the post handler, all inside a publisher scope.
        /// </summary>
        public static void createDocuRefTagsAsyncCore(object[] @params, string _cacheKey, bool useDefaultParams = true, bool useDefaultCacheKey = true)
        {
            const int currentVersion = 2;
            const string currentPackage = "Fenvaza";
            const string publisherName = "class:TagGenerator_E2.createDocuRefTagsAsync";

            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                // The scope is left in the finally only when entering it succeeded.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(publisherName, currentVersion, currentPackage);

                // Event handler pre-processing:
                if (createDocuRefTagsAsyncPreHandler != null || createDocuRefTagsAsyncPostHandler != null)
                {
                    // The args object is created when either handler exists, which guarantees it
                    // is set whenever the post step below uses it.
                    prePostArgs = new XppPrePostArgs(null);
                    if (createDocuRefTagsAsyncPreHandler != null)
                    {
                        prePostArgs.addArg("params", @params);
                        prePostArgs.addArg("_cacheKey", _cacheKey);
                        createDocuRefTagsAsyncPreHandler.Invoke(prePostArgs);
                        // The pre handler may replace both arguments; the replaced values are used
                        // for the cache lookup, the async call and the post handler.
                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                        _cacheKey = CastHelper.ObjectToString(prePostArgs.getArg("_cacheKey"));
                    }
                }

                CancellationTokenSource source = new CancellationTokenSource();
                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();

                // Uses the same scope as initializeRelatedDocTags. The default key hits the entry
                // the population step sets, while other keys get their own entries within that
                // scope.
                object[] cached = cache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, packCacheKey(_cacheKey));
                bool isFound = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cached, 1));
                if (!isFound)
                {
                    // The population key starts createDocTagsAsync with an info message; any other
                    // key starts createDocTagsAsyncSingle. Both report through
                    // processAsyncDataExecutionResult.
                    if (EqualHelper.Equal(_cacheKey, TagConstants_E2.TagDocPopulationKey))
                    {
                        Global.info("Document Reference Tags initializing");
                        Global.runAsync(__k_TagGenerator_E2Id, "createDocTagsAsync", @params, source.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                    }
                    else
                    {
                        Global.runAsync(__k_TagGenerator_E2Id, "createDocTagsAsyncSingle", @params, source.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
                    }
                }

                // Event handler post-processing:
                if (createDocuRefTagsAsyncPostHandler != null)
                {
                    prePostArgs.setArg("params", @params);
                    prePostArgs.setArg("_cacheKey", _cacheKey);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createDocuRefTagsAsyncPostHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(publisherName, currentVersion, currentPackage);
                }
            }
        }

        /// <summary>
        /// Same structure as createDocuRefTagsAsync, with its own chain list and nesting stack,
        /// falling through to generateDocRefTagsAsyncCore.
        /// </summary>
        public static void generateDocRefTagsAsync(object[] @params, string _cacheKey, bool useDefaultParams = true, bool useDefaultCacheKey = true)
        {
            if (useDefaultParams)
            {
                @params = ContainerHelper.connull;
            }
            if (useDefaultCacheKey)
            {
                _cacheKey = TagConstants_E2.TagDocPopulationKey;
            }

            // Handle any chain of responsibility down the stack
            if (TagGenerator_E2CoCHelper.generateDocRefTagsAsyncList.Count > 0)
            {
                try
                {
                    if (getGenerateDocRefTagsAsyncFuncStack() == null)
                    {
                        setGenerateDocRefTagsAsyncFuncStack(new Stack<int>());
                    }
                    getGenerateDocRefTagsAsyncFuncStack().Push(0);
                    // Invokes the next method in the extension chain.
                    TagGenerator_E2CoCHelper.callGenerateDocRefTagsAsync(null, @params, _cacheKey, useDefaultParams, useDefaultCacheKey);
                }
                finally
                {
                    getGenerateDocRefTagsAsyncFuncStack().Pop();
                    if (getGenerateDocRefTagsAsyncFuncStack().Count <= 0)
                    {
                        setGenerateDocRefTagsAsyncFuncStack(null);
                    }
                }
                return;
            }

            generateDocRefTagsAsyncCore(@params, _cacheKey, useDefaultParams, useDefaultCacheKey);
        }

        /// <summary>
        /// Both defaults apply: an empty container and the population key.
        /// </summary>
        public static void generateDocRefTagsAsync()
        {
            generateDocRefTagsAsync(null, null, true, true);
        }

        /// <summary>
        /// Keeps the container and uses the population key.
        /// </summary>
        public static void generateDocRefTagsAsync(object[] @params)
        {
            generateDocRefTagsAsync(@params, null, false, true);
        }

        /// <summary>
        /// Keeps both the container and the given key.
        /// </summary>
        public static void generateDocRefTagsAsync(object[] @params, string _cacheKey)
        {
            generateDocRefTagsAsync(@params, _cacheKey, false, false);
        }
    }
}
