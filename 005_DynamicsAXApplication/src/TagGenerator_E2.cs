/*
 * Builds tags for document references (DocuRef rows) attached to records. initializeCursorDocTags
 * handles one record: after a chain of setup and queue checks, it looks up one DocuRef for that
 * record that has a linked TagRef_E2 row. When one is found it creates a tag from the record, and
 * it then hands the record's identity, packed into a four-slot container, to the async tag
 * creators. initializeRelatedDocTags reads a container with the same slot order: with four entries
 * it regenerates tags for one record inside its own transaction and reports status to
 * TagGenerationQueue_E2, and otherwise it walks every tagged DocuRef, optionally deleting tags
 * first. It blocks repeat runs with SysGlobalObjectCache entries, and both methods dispose their
 * table buffers in a finally block.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        public static void initializeCursorDocTags(Common _cursor)
        {
            const int EqualOperator = 18;
            const int AndOperator   = 13;
            const int ExistsJoin    = 3;

            XppPrePostArgs xppPrePostArgs        = null;
            DocuRef        DocuRef               = null;
            TagRef_E2      TagRef                = null;
            bool           publisherScopeEntered = false;

            // Small builders for query expressions; conditions are folded left with both, so a
            // chain like the one below becomes ((a AND b) AND c) AND d.
            exprNode fieldNode(Common _record, int _fieldId) => PredefinedFunctions.newFieldExpr(_record, _fieldId);
            exprNode isEqual(exprNode _left, exprNode _right) => PredefinedFunctions.newBinNode(_left, _right, EqualOperator);
            exprNode both(exprNode _left, exprNode _right) => PredefinedFunctions.newBinNode(_left, _right, AndOperator);

            // Packs the cursor's identity as slots false, RecId, TableId and the packed
            // dataAreaId, the same order initializeRelatedDocTags reads back with qpeek positions
            // 1 to 4 (AddToContainer indexes from 0, qpeek from 1).
            object[] cursorContainer()
            {
                object[] values = new object[4];
                PredefinedFunctions.AddToContainer(false, 0, values);
                PredefinedFunctions.AddToContainer(_cursor.RecId, 1, values);
                PredefinedFunctions.AddToContainer(_cursor.TableId, 2, values);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cursor.dataAreaId), 3, values);
                return values;
            }

            // Runs from the finally block on every exit, including the early returns in execute,
            // where DocuRef and TagRef are still null, which is why disposal uses null-conditional
            // calls.
            void xppEnd()
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeCursorDocTags", 431u);
                // The publisher scope is left only if EnterPublisherScope reported that it was
                // entered, so enter and leave stay paired even when entering fails.
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initializeCursorDocTags", 1, "Fenvaza");
                }
                Common docuRefRecord = DocuRef;
                docuRefRecord?.dispose();
                TagRef?.dispose();
            }

            void execute()
            {
                int      Id;
                int      RootTableID;
                object   caller = null;
                Common   docuRefCursor;
                exprNode docuRefCondition;
                exprNode tagRefCondition;

                if (azh != null || azi != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(caller);
                    if (azh != null)
                    {
                        xppPrePostArgs.addArg("_cursor", _cursor);
                        azh(xppPrePostArgs);
                        // The args may hand back a different cursor; a null result is replaced by
                        // a null-cursor buffer so the later reads of TableId, RecId and dataAreaId
                        // do not hit a null reference.
                        _cursor = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_cursor")) as Common;
                        if (_cursor == null)
                        {
                            _cursor = new Common();
                            _cursor.SetNullCursor();
                        }
                    }
                }

                // Each guard below returns before any buffer is created, so a rejected request
                // does no database work. Note that the docu-link check stops the run when it
                // returns true, while the remaining checks stop it when they return false.
                if (DragDropHelper_E2.isdisabled())
                {
                    return;
                }

                if (DragDropHelper_E2.checkDocuLink())
                {
                    return;
                }

                if (! DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_cursor.TableId)))
                {
                    return;
                }

                if (! DragDropHelper_E2.checkDynamicTag())
                {
                    return;
                }

                // The queue must accept this record, identified by RecId, TableId and company,
                // before tags are generated.
                if (! TagGenerationQueue_E2.requestProcessing(_cursor.RecId, _cursor.TableId, _cursor.dataAreaId))
                {
                    return;
                }

                DocuRef = new DocuRef();

                TagRef = new TagRef_E2();

                RootTableID = DocuRef.GetRootTableID(_cursor.TableId);

                Id = DocuRef.GetLeafTableID(RootTableID, _cursor.RecId);

                // The leaf table replaces the root only when it differs and is nonzero: root 100
                // with leaf 0 keeps 100, while root 100 with leaf 205 switches to 205.
                if (RootTableID != Id && TrueFalseHelper.TrueFalse(Id))
                {
                    RootTableID = Id;
                }

                docuRefCursor = DocuRef;
                // Find and EndFind bracket a single-row select, so the where clause and join have
                // to be attached between these two calls.
                docuRefCursor.Find(DocuRef.__tablehandle());

                // The bare ValueRecId field is the first condition, so only references with a
                // nonzero value record qualify, and they must also match the resolved table, the
                // cursor's RecId and its company.
                docuRefCondition = fieldNode(DocuRef, DocuRef.__k_ValueRecId_ID);
                docuRefCondition = both(docuRefCondition, isEqual(fieldNode(DocuRef, DocuRef.__k_RefTableId_ID), new valueNode(RootTableID)));
                docuRefCondition = both(docuRefCondition, isEqual(fieldNode(DocuRef, DocuRef.__k_RefRecId_ID), new valueNode(_cursor.RecId)));
                docuRefCondition = both(docuRefCondition, isEqual(fieldNode(DocuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId)));
                PredefinedFunctions.Where(docuRefCondition, DocuRef);

                // TagRef_E2 is joined using the ExistsJoin mode, so the DocuRef must have a
                // TagRef_E2 row whose RefTableId is the DocuRef table and whose RefRecId is that
                // DocuRef's RecId.
                TagRef.Join(ExistsJoin, DocuRef, TagRef.__tablehandle());

                tagRefCondition = isEqual(fieldNode(TagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId));
                tagRefCondition = both(tagRefCondition, isEqual(fieldNode(TagRef, TagRef_E2.__k_RefRecId_ID),
                                                                fieldNode(DocuRef, PredefinedFunctions.Fieldname2id(DocuRef.__tablehandle(), "RecId"))));
                PredefinedFunctions.Where(tagRefCondition, TagRef);

                docuRefCursor.EndFind();

                // A record buffer tests true only when the select filled it, so the tag is created
                // only for a record that already has a tagged document reference.
                if (TrueFalseHelper.TrueFalse(docuRefCursor))
                {
                    TagDefinition_E2.createTagFromRecord(_cursor);

                    TagGenerator_E2.createDocuRefTagsAsync(cursorContainer(),
                                                           Global.guid2StrWithoutBraces(DocuRef.DocumentId));
                }

                // This runs whether or not a row was found, so DocumentId may come from an
                // unfilled buffer.
                TagGenerator_E2.createChildDocuRefTagsAsync(cursorContainer(),
                                                            Global.guid2StrWithoutBraces(DocuRef.DocumentId));
            }

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeCursorDocTags", 431u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initializeCursorDocTags", 1, "Fenvaza");
                execute();

                // The args created before execute ran carry the current _cursor, which may have
                // been replaced earlier, and are marked Post before they are passed on.
                if (azi != null)
                {
                    xppPrePostArgs.setArg("_cursor", _cursor);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    azi(xppPrePostArgs);
                }
            }
            finally
            {
                xppEnd();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        private static void initializeRelatedDocTags(object[] _params = null)
        {
            const int EqualOperator = 18;
            const int AndOperator   = 13;
            const int ExistsJoin    = 3;

            TagRef_E2        TagRef        = null;
            TagDefinition_E2 TagDefinition = null;

            exprNode fieldNode(Common _record, int _fieldId) => PredefinedFunctions.newFieldExpr(_record, _fieldId);
            exprNode isEqual(exprNode _left, exprNode _right) => PredefinedFunctions.newBinNode(_left, _right, EqualOperator);
            exprNode both(exprNode _left, exprNode _right) => PredefinedFunctions.newBinNode(_left, _right, AndOperator);

            // Wraps the packed key in a one-slot container; cacheValue stores true in slot 0,
            // which qpeek(…, 1) reads back as the in-cache flag.
            object[] cacheKey(string _key)
            {
                object[] key = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_key), 0, key);
                return key;
            }

            object[] cacheValue()
            {
                object[] value = new object[1];
                PredefinedFunctions.AddToContainer(true, 0, value);
                return value;
            }

            void execute()
            {
                DocuRef  DocuRef;
                Common   docuRefCursor;
                bool     bDeleteAllTags = false;
                bool     isCached       = false;
                bool     objInCache;
                long     recIdContext;
                int      tableId;
                string   dataAreaId;
                string   tableIdstr;
                int      rootTableId;
                int      oldRetryCount;
                int      ttsLevel;
                int      tryBlockLevel = 0;
                System.IntPtr transactionHandle;
                exprNode docuRefCondition;
                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache globalCache;

                // The same DocuRef-to-TagRef_E2 link is used by both the single-record path and
                // the full pass, so it is built by this one helper.
                exprNode tagRefLinkCondition()
                {
                    exprNode condition = isEqual(fieldNode(TagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId));
                    return both(condition, isEqual(fieldNode(TagRef, TagRef_E2.__k_RefRecId_ID),
                                                   fieldNode(DocuRef, PredefinedFunctions.Fieldname2id(DocuRef.__tablehandle(), "RecId"))));
                }

                if (DragDropHelper_E2.isdisabled())
                {
                    return;
                }

                DocuRef       = new DocuRef();
                TagRef        = new TagRef_E2();
                globalCache   = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                docuRefCursor = DocuRef;

                if (TrueFalseHelper.TrueFalse(_params))
                {
                    // The delete flag is read from any non-empty container, but it only takes
                    // effect in the full pass, because the four-entry path returns before the
                    // deletion code.
                    bDeleteAllTags = CastHelper.ToBoolean(PredefinedFunctions.qpeek(_params, 1));
                    if (PredefinedFunctions.qlen(_params) == 4)
                    {
                        recIdContext = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(_params, 2));
                        tableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_params, 3));
                        dataAreaId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(_params, 4)), "DataAreaId");
                        // Table id and RecId are joined without a separator to form the cache
                        // scope, for example table 77 and RecId 5637144 give "775637144".
                        tableIdstr = PredefinedFunctions.strfmt("%1%2", new object[] { tableId, recIdContext }); //Used for cache scope

                        objInCache = CastHelper.ToBoolean(PredefinedFunctions.qpeek(globalCache.find(tableIdstr, cacheKey(tableIdstr)), 1));

                        if (!objInCache)
                        {
                            //we're now generating tags for this object, so add it to the cache and refuse any future request.
                            globalCache.insert(tableIdstr, cacheKey(tableIdstr), cacheValue());

                            // The retry count and transaction level are captured here, and the
                            // finally block below restores the retry count, try-block level and
                            // transaction handle on every exit from this section.
                            oldRetryCount = PredefinedFunctions.SwapOutRetryCount();
                            ttsLevel = PredefinedFunctions.TryStart(out transactionHandle);
                            try
                            {
                                tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                                try
                                {
                                    PredefinedFunctions.EnterTryBlock();
                                    // InProgress is written inside the transaction, so ttsabort in
                                    // the catch rolls it back along with any partial tags before
                                    // Failed is recorded.
                                    TagGenerationQueue_E2.updateQueue(recIdContext, tableId, dataAreaId, TagGenerationStatus_E2.InProgress);

                                    rootTableId = DocuRef.GetRootTableID(tableId);

                                    docuRefCursor.Search(DocuRef.__tablehandle());

                                    docuRefCondition = fieldNode(DocuRef, DocuRef.__k_ValueRecId_ID);
                                    docuRefCondition = both(docuRefCondition, isEqual(fieldNode(DocuRef, DocuRef.__k_RefTableId_ID), new valueNode(rootTableId)));
                                    docuRefCondition = both(docuRefCondition, isEqual(fieldNode(DocuRef, DocuRef.__k_RefRecId_ID), new valueNode(recIdContext)));
                                    docuRefCondition = both(docuRefCondition, isEqual(fieldNode(DocuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(dataAreaId)));
                                    PredefinedFunctions.Where(docuRefCondition, DocuRef);

                                    TagRef.Join(ExistsJoin, DocuRef, TagRef.__tablehandle());
                                    PredefinedFunctions.Where(tagRefLinkCondition(), TagRef);

                                    // Search combined with NextRec visits every matching DocuRef
                                    // in turn, instead of the single row that Find returns in
                                    // initializeCursorDocTags.
                                    while (docuRefCursor.NextRec())
                                    {
                                        // Regenerate the tags
                                        TagGenerator_E2.GenerateTags(DocuRef);
                                    }

                                    TagGenerationQueue_E2.updateQueue(recIdContext, tableId, dataAreaId, TagGenerationStatus_E2.Completed);
                                }
                                catch (System.Exception exception)
                                {
                                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                    Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exception);
                                    PredefinedFunctions.ttsabort();
                                    // Inside an outer transaction (nonzero level), the exception
                                    // is passed up to the caller; only at level zero is the
                                    // failure handled here by writing Failed to the queue.
                                    if (ttsLevel != 0)
                                    {
                                        throw;
                                    }
                                    TagGenerationQueue_E2.updateQueue(recIdContext, tableId, dataAreaId,
                                                                      TagGenerationStatus_E2.Failed, LabelHelper.GetLabel("YourLabel", "TagGenerationFailed"));
                                }
                            }
                            finally
                            {
                                PredefinedFunctions.delprefix(transactionHandle);
                                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                PredefinedFunctions.ReplaceRetryCount(oldRetryCount);
                            }
                            // The scope is cleared only by the run that inserted the entry.
                            globalCache.clear(tableIdstr);
                        }
                        // A four-entry container never falls through to the full pass, whether
                        // this run generated tags or found the record already in the cache.
                        return;
                    }
                }

                // Without a four-entry container the whole document set is processed, and one
                // shared cache key stops a second full pass from starting while this one runs.
                objInCache = CastHelper.ToBoolean(PredefinedFunctions.qpeek(globalCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope,
                                                                                             cacheKey(TagConstants_E2.TagDocPopulationKey)), 1));
                if (!objInCache)
                {
                    //we're now tagging all objects, so add it to the cache and refuse any future request.
                    globalCache.insert(TagConstants_E2.TagDocPopulationGlobalCacheScope, cacheKey(TagConstants_E2.TagDocPopulationKey), cacheValue());

                    TagDefinition = new TagDefinition_E2();
                    // First deletes base-doc TagDefinition_E2 rows that have a manual TagRef_E2
                    // pointing at them through TagRefId, and then deletes every TagRef_E2 row
                    // whose isManual is not set.
                    if (bDeleteAllTags)
                    {
                        TagDefinition.Find(TagDefinition.__tablehandle());
                        PredefinedFunctions.Where(fieldNode(TagDefinition, TagDefinition_E2.__k_BaseDocTag_ID), TagDefinition);
                        TagRef.Join(ExistsJoin, TagDefinition, TagRef.__tablehandle());
                        PredefinedFunctions.Where(both(isEqual(fieldNode(TagRef, TagRef_E2.__k_TagRefId_ID),
                                                               fieldNode(TagDefinition, PredefinedFunctions.Fieldname2id(TagDefinition.__tablehandle(), "RecId"))),
                                                       fieldNode(TagRef, TagRef_E2.__k_isManual_ID)),
                                                  TagRef);
                        TagDefinition.DeleteAll();

                        TagRef.Find(TagRef.__tablehandle());
                        PredefinedFunctions.Where(PredefinedFunctions.newNotNode(fieldNode(TagRef, TagRef_E2.__k_isManual_ID)), TagRef);
                        TagRef.DeleteAll();
                    }

                    docuRefCursor.Search(DocuRef.__tablehandle());
                    // Unlike the single-record path, DocuRef is filtered only by a nonzero
                    // ValueRecId, so every tagged reference in every table and company is
                    // regenerated.
                    PredefinedFunctions.Where(fieldNode(DocuRef, DocuRef.__k_ValueRecId_ID), DocuRef);
                    TagRef.Join(ExistsJoin, DocuRef, TagRef.__tablehandle());
                    PredefinedFunctions.Where(tagRefLinkCondition(), TagRef);
                    try
                    {
                        while (docuRefCursor.NextRec())
                        {
                            TagGenerator_E2.GenerateTags(DocuRef);
                        }
                    }
                    catch
                    {
                        // A failed pass clears the shared key before rethrowing, so a later
                        // request can start again.
                        globalCache.clear(TagConstants_E2.TagDocPopulationGlobalCacheScope);
                        throw;
                    }

                    // Set only after the loop completes, so a run that found the key already
                    // present never clears another run's entry.
                    isCached = true;
                }

                if (isCached)
                {
                    globalCache.clear(TagConstants_E2.TagDocPopulationGlobalCacheScope);
                }
            }

            void xppEnd()
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeRelatedDocTags", 562u);
                TagRef?.dispose();
                TagDefinition?.dispose();
            }

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeRelatedDocTags", 562u);
                // A null argument becomes an empty container, which tests false, so the call takes
                // the full pass without deleting tags.
                if (_params == null)
                {
                    _params = ContainerHelper.connull;
                }
                execute();
            }
            finally
            {
                xppEnd();
            }
        }
    }
}
