/*
 * Generates document tags for one record cursor when tagging is enabled for its table, wrapped in
 * optional pre and post event handlers. A pre handler may replace the cursor, and a chain of
 * DragDropHelper_E2 checks then decides whether anything happens. The decision to process comes
 * either from a toggle flag in SysGlobalObjectCache or from TagGenerationQueue_E2. When
 * processing, it looks up the record's DocuRef joined to TagRef_E2 and starts the asynchronous tag
 * creation calls. Tracing, publisher scope and the two table buffers are released in the finally
 * block whatever the outcome.
 */
namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// The publisher scope flag and both buffers are declared before the try, so the finally
        /// block can see how far the method got.
        /// </summary>
        public static void initializeCursorDocTags_Parent([In] Common _cursor)
        {
            XppPrePostArgs args = null;
            DocuRef docuRef = null;
            TagRef_E2 tagRef = null;
            bool publisherScopeEntered = false;
            try
            {
                // The exit trace in the finally block uses the same source path, method name and
                // number, so each enter event is paired with an exit.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeCursorDocTags", 0x1b5);
                // The result is kept so the finally block leaves the scope only when entering it
                // succeeded.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initializeCursorDocTags", 2, "Fenvaza");
                if ((initializeCursorDocTagsPreHandler != null) || (initializeCursorDocTagsPostHandler != null))
                {
                    // args is built only when initializeCursorDocTagsPreHandler or
                    // initializeCursorDocTagsPostHandler is set. The
                    // initializeCursorDocTagsPostHandler block below reuses this same instance, so
                    // it is never null there.
                    args = new XppPrePostArgs(null);
                    if (initializeCursorDocTagsPreHandler != null)
                    {
                        args.addArg("_cursor", _cursor);
                        initializeCursorDocTagsPreHandler(args);
                        // The pre handler may have swapped or cleared the "_cursor" argument, so
                        // the cursor is read back from args rather than kept from the caller.
                        Common returnedCursor = CastHelper.ObjectToCommon(args.getArg("_cursor")) as Common;
                        if (returnedCursor == null)
                        {
                            // A missing cursor becomes an empty Common set as a null cursor, so
                            // the TableId and RecId reads below still have a buffer to work on.
                            returnedCursor = new Common();
                            returnedCursor.SetNullCursor();
                        }
                        _cursor = returnedCursor;
                    }
                }
                // Each check must pass in turn: not disabled, checkDocuLink false, the table set
                // up by name, and dynamic tagging on. Any failure skips straight to the post
                // handler.
                if (!DragDropHelper_E2.isdisabled())
                {
                    if (!DragDropHelper_E2.checkDocuLink())
                    {
                        if (DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_cursor.TableId)))
                        {
                            if (DragDropHelper_E2.checkDynamicTag())
                            {
                                bool process;
                                if (!DragDropHelper_E2.checkUseQueue())
                                {
                                    // Without the queue, a per-record flag in the global cache
                                    // toggles on each call. For TableId 10 and RecId 5637, scope
                                    // is "105637" and key is "init105637".
                                    SysGlobalObjectCache cache = new SysGlobalObjectCache();
                                    string scope = PredefinedFunctions.strfmt("%1%2", new object[] { _cursor.TableId, _cursor.RecId });
                                    string key = PredefinedFunctions.strfmt("init%1", new object[] { scope });
                                    bool alreadyInitialized = false;
                                    object[] findKey = new object[1];
                                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(key), 0, findKey);
                                    alreadyInitialized = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cache.find(scope, findKey), 1));
                                    // If the cached value reads as true, the entry is removed and
                                    // this call does nothing. Otherwise true is stored and the
                                    // record is processed. Consecutive calls therefore alternate:
                                    // the first processes, the second skips and clears, the third
                                    // processes again.
                                    if (alreadyInitialized)
                                    {
                                        object[] removeKey = new object[1];
                                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(key), 0, removeKey);
                                        cache.remove(scope, removeKey);
                                        process = false;
                                    }
                                    else
                                    {
                                        object[] insertKey = new object[1];
                                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(key), 0, insertKey);
                                        object[] insertValue = new object[1];
                                        PredefinedFunctions.AddToContainer(true, 0, insertValue);
                                        cache.insert(scope, insertKey, insertValue);
                                        process = true;
                                    }
                                }
                                else
                                {
                                    // In queue mode, TagGenerationQueue_E2 alone decides whether
                                    // this record is processed now.
                                    process = TagGenerationQueue_E2.requestProcessing(_cursor.RecId, _cursor.TableId, _cursor.dataAreaId);
                                }
                                if (process)
                                {
                                    docuRef = new DocuRef();
                                    tagRef = new TagRef_E2();
                                    // The root table id of the cursor's table is used unless a
                                    // leaf table id for this RecId differs and is non-zero. For
                                    // example, root 100 with leaf 0 stays 100, while root 100 with
                                    // leaf 120 becomes 120.
                                    int refTableId = DocuRef.GetRootTableID(_cursor.TableId);
                                    int leafTableId = DocuRef.GetLeafTableID(refTableId, _cursor.RecId);
                                    if ((refTableId != leafTableId) && TrueFalseHelper.TrueFalse(leafTableId))
                                    {
                                        refTableId = leafTableId;
                                    }
                                    docuRef.Find(docuRef.__tablehandle());
                                    // The DocuRef selection combines ValueRecId with conditions on
                                    // RefTableId (against refTableId), RefRecId and RefCompanyId
                                    // taken from the cursor.
                                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(refTableId), 0x12), 13), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_cursor.RecId), 0x12), 13), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), 0x12), 13), docuRef);
                                    tagRef.Join(3, docuRef, tagRef.__tablehandle());
                                    // TagRef_E2 rows are tied to the DocuRef row through
                                    // RefTableId against the DocuRef table id and RefRecId against
                                    // the DocuRef RecId.
                                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 0x12), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 0x12), 13), tagRef);
                                    docuRef.EndFind();
                                    // Only when a DocuRef row was fetched is a tag created from
                                    // the record itself and the DocuRef tag creation started for
                                    // its document.
                                    if (TrueFalseHelper.TrueFalse(docuRef))
                                    {
                                        TagDefinition_E2.createTagFromRecord(_cursor);
                                        // The container holds false at index 0, RecId at 1,
                                        // TableId at 2 and the packed dataAreaId at 3.
                                        object[] parms = new object[4];
                                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cursor.dataAreaId), 3, parms);
                                        PredefinedFunctions.AddToContainer(_cursor.TableId, 2, parms);
                                        PredefinedFunctions.AddToContainer(_cursor.RecId, 1, parms);
                                        PredefinedFunctions.AddToContainer(false, 0, parms);
                                        createDocuRefTagsAsync(parms, Global.guid2StrWithoutBraces(docuRef.DocumentId));
                                    }
                                    // Child tag creation runs whenever process is true, whether or
                                    // not a DocuRef row was found, using DocumentId from the
                                    // buffer as it stands.
                                    object[] childParms = new object[4];
                                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cursor.dataAreaId), 3, childParms);
                                    PredefinedFunctions.AddToContainer(_cursor.TableId, 2, childParms);
                                    PredefinedFunctions.AddToContainer(_cursor.RecId, 1, childParms);
                                    PredefinedFunctions.AddToContainer(false, 0, childParms);
                                    createChildDocuRefTagsAsync(childParms, Global.guid2StrWithoutBraces(docuRef.DocumentId));
                                }
                            }
                        }
                    }
                }
                if (initializeCursorDocTagsPostHandler != null)
                {
                    // The possibly replaced cursor is passed on, so initializeCursorDocTagsPostHandler
                    // sees the same buffer this method used.
                    args.setArg("_cursor", _cursor);
                    // The call is marked as post before the handler runs, so the same args object
                    // no longer reads as a pre call.
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initializeCursorDocTagsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeCursorDocTags", 0x1b5);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initializeCursorDocTags", 2, "Fenvaza");
                }
                // The buffers exist only if processing reached their creation, hence the null
                // checks before disposing.
                if (docuRef != null)
                {
                    docuRef.dispose();
                }
                if (tagRef != null)
                {
                    tagRef.dispose();
                }
            }
        }
    }
}
