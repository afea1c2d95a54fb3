/*
 * Clears and deletes automatic tag links between copied document attachments and the originals
 * they duplicate, and starts background creation of base reference tags.
 * removeCopiedDuplicates_Parent walks the attachments on the cursor's record that carry a tag
 * link. For each, it finds non-manual tag references of the record's tag definition that point to
 * matching uncopied attachments, and zeroes their RefRecId. It then deletes every reference of
 * that definition restricted to RefRecId 0. createBaseDocuRefTagsAsync checks a global cache and
 * queues createBaseTagsAsync, which runs either through the chain-of-command helper or directly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application;

public partial class TagGenerator_E2 : XppObjectBase
{
    /// <summary>
    /// The two _IsDefault flags are accepted but not read in the body. _cursor is the record whose
    /// attachments are examined, and _isCopy selects attachments by their isCopy_E2 flag.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethodAttribute]
    public static void removeCopiedDuplicates_Parent(
        [In] Common _cursor,
        [In] bool _isCopy,
        [In] bool _skipDupCheck,
        [In][DefaultParameterValue(true)] bool _isCopy_IsDefault,
        [In][DefaultParameterValue(true)] bool _skipDupCheck_IsDefault)
    {
        // Every table buffer starts as null and is only created inside the feature branch, so the
        // finally block must tolerate nulls.
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        TagRef_E2 tagRef = default(TagRef_E2);
        TagRef_E2 docuTagRef = default(TagRef_E2);
        DocuRef docuRef = default(DocuRef);
        DocuRef origDocuRef = default(DocuRef);
        // Set only after EnterPublisherScope returns, so the finally block leaves the scope only
        // when it was actually entered.
        bool managedScopeEntered = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::removeCopiedDuplicates", 946u);
            managedScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.removeCopiedDuplicates", 2, "Fenvaza");
            // prePostArgs is built when either handler exists, so the post handler at the end
            // always has an args object even if there is no pre handler.
            if (removeCopiedDuplicatesPreHandler != null || removeCopiedDuplicatesPostHandler != null)
            {
                prePostArgs = new XppPrePostArgs(null);
                if (removeCopiedDuplicatesPreHandler != null)
                {
                    prePostArgs.addArg("_cursor", _cursor);
                    prePostArgs.addArg("_isCopy", _isCopy);
                    prePostArgs.addArg("_skipDupCheck", _skipDupCheck);
                    removeCopiedDuplicatesPreHandler(prePostArgs);
                    // The pre handler may replace the arguments. A null cursor is turned into a
                    // fresh Common marked as a null cursor, so _cursor is never null afterwards.
                    object obj = CastHelper.ObjectToCommon(prePostArgs.getArg("_cursor"));
                    Common returnedCursor = (Common)((obj != null) ? obj : new Common());
                    if (obj == null)
                    {
                        returnedCursor.SetNullCursor();
                    }
                    _cursor = returnedCursor;
                    _isCopy = CastHelper.ToBoolean(prePostArgs.getArg("_isCopy"));
                    _skipDupCheck = CastHelper.ToBoolean(prePostArgs.getArg("_skipDupCheck"));
                }
            }
            // With _skipDupCheck true the feature check is short-circuited and not called at all.
            // Otherwise checkFeatureStr decides whether any records are touched.
            if (_skipDupCheck || DragDropHelper_E2.checkFeatureStr("removeCopiedDuplicates"))
            {
                tagRef = new TagRef_E2();
                TagRef_E2 currTagRef = new TagRef_E2();
                docuTagRef = new TagRef_E2();
                // Its RecId scopes both the clearing query and the final delete to this record's
                // tag definition.
                TagDefinition_E2 tagDefinition = TagDefinition_E2.findFromRecord(_cursor);
                docuRef = new DocuRef();
                origDocuRef = new DocuRef();
                docuRef.Search(docuRef.__tablehandle());
                // Attachments are selected by the cursor's RefRecId and RefTableId together.
                binNode restriction = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_cursor.RecId), 18);
                binNode restriction2 = PredefinedFunctions.newBinNode(restriction, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(_cursor.TableId), 18), 13);
                binNode companyRestriction = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), 18);
                // The company condition combines the cursor's dataAreaId with the literal "dat"
                // value in a nested node. That node is then joined to the record restriction.
                binNode restriction3 = PredefinedFunctions.newBinNode(restriction2, PredefinedFunctions.newBinNode(companyRestriction, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode("dat"), 18), 14), 13);
                // The last condition compares isCopy_E2 with 1 or 0 taken from _isCopy. For
                // example, _isCopy true passes valueNode(1).
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(restriction3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "isCopy_E2")), new valueNode(_isCopy ? 1 : 0), 18), 13), docuRef);
                // Each attachment row is joined to a TagRef_E2 row whose RefTableId is the DocuRef
                // table id and whose RefRecId refers to the attachment's RecId. docuTagRef.RecId
                // is therefore available inside the loop.
                docuTagRef.Join(0, docuRef, docuTagRef.__tablehandle());
                binNode restriction4 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuTagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
                fieldExpr docuTagRefRecId = PredefinedFunctions.newFieldExpr(docuTagRef, TagRef_E2.__k_RefRecId_ID);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(restriction4, PredefinedFunctions.newBinNode(docuTagRefRecId, PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 18), 13), docuTagRef);
                // The inner query is rebuilt on each pass because it embeds values from the
                // current attachment and its tag reference.
                while (docuRef.NextRec())
                {
                    // clearedLinks counts the links cleared per attachment but is never read
                    // afterwards.
                    int clearedLinks = 0;
                    // The candidates are non-manual references (isManual 0) of the tag definition.
                    // They are further restricted by their RecId against the attachment's own tag
                    // reference.
                    tagRef.Search(tagRef.__tablehandle());
                    binNode restriction5 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), new valueNode(tagDefinition.RecId), 18);
                    binNode restriction6 = PredefinedFunctions.newBinNode(restriction5, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_isManual_ID), new valueNode(0), 18), 13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(restriction6, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId")), new valueNode(docuTagRef.RecId), 19), 13), tagRef);
                    // Each candidate reference is joined to the attachment it points at, through
                    // the DocuRef table id and RecId.
                    origDocuRef.Join(0, tagRef, origDocuRef.__tablehandle());
                    valueNode docuRefTableId = new valueNode(DocuRef.__k_DocuRefId);
                    binNode restriction7 = PredefinedFunctions.newBinNode(docuRefTableId, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), 18);
                    fieldExpr origDocuRefRecId = PredefinedFunctions.newFieldExpr(origDocuRef, PredefinedFunctions.Fieldname2id(origDocuRef.__tablehandle(), "RecId"));
                    binNode restriction8 = PredefinedFunctions.newBinNode(restriction7, PredefinedFunctions.newBinNode(origDocuRefRecId, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), 18), 13);
                    // The pointed-to attachment is compared with the current one on RefTableId,
                    // Name and TypeId, and must have isCopy_E2 0.
                    binNode restriction9 = PredefinedFunctions.newBinNode(restriction8, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(origDocuRef, DocuRef.__k_RefTableId_ID), new valueNode(docuRef.RefTableId), 19), 13);
                    binNode restriction10 = PredefinedFunctions.newBinNode(restriction9, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(origDocuRef, DocuRef.__k_Name_ID), new valueNode(docuRef.Name), 18), 13);
                    binNode restriction11 = PredefinedFunctions.newBinNode(restriction10, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(origDocuRef, DocuRef.__k_TypeId_ID), new valueNode(docuRef.TypeId), 18), 13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(restriction11, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(origDocuRef, PredefinedFunctions.Fieldname2id(origDocuRef.__tablehandle(), "isCopy_E2")), new valueNode(0), 18), 13), origDocuRef);
                    // tagRef is the read cursor. Updates go through the separate currTagRef buffer
                    // so the running select is not the record being changed.
                    while (tagRef.NextRec())
                    {
                        // Each reference is reselected forUpdate inside its own transaction, as
                        // X++ requires for update. Every cleared link commits on its own, so a
                        // failure later keeps the earlier ones.
                        PredefinedFunctions.ttsbegin();
                        currTagRef.Find(currTagRef.__tablehandle());
                        currTagRef.ForUpdate();
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(currTagRef, PredefinedFunctions.Fieldname2id(currTagRef.__tablehandle(), "recid")), new valueNode(tagRef.RecId), 18), currTagRef);
                        currTagRef.EndFind();
                        // Zeroing RefRecId unlinks the tag reference instead of deleting it inside
                        // the loop. The delete below then picks these rows up.
                        currTagRef.RefRecId = 0L;
                        currTagRef.Update();
                        PredefinedFunctions.ttscommit();
                        clearedLinks++;
                    }
                }
                // This runs once after all attachments. It is restricted to the tag definition and
                // to a RefRecId value of 0, the same value written above, so rows that already had
                // 0 fall under it too.
                tagRef.Find(tagRef.__tablehandle());
                binNode restriction12 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), new valueNode(tagDefinition.RecId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(restriction12, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(0), 18), 13), tagRef);
                // DeleteAll removes the whole selected set in one set-based operation.
                tagRef.DeleteAll();
            }
            // The post handler receives the argument values in use at the end, including any
            // replaced by the pre handler.
            if (removeCopiedDuplicatesPostHandler != null)
            {
                prePostArgs.setArg("_cursor", _cursor);
                prePostArgs.setArg("_isCopy", _isCopy);
                prePostArgs.setArg("_skipDupCheck", _skipDupCheck);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                removeCopiedDuplicatesPostHandler(prePostArgs);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::removeCopiedDuplicates", 946u);
            // The scope is left only if it was entered.
            if (managedScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.removeCopiedDuplicates", 2, "Fenvaza");
            }
            // The buffers stay null when the feature branch was skipped, hence the
            // null-conditional dispose.
            tagRef?.dispose();
            docuTagRef?.dispose();
            docuRef?.dispose();
            origDocuRef?.dispose();
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethod]
    private static void createBaseDocuRefTagsAsync(
        [In] object[] @params,
        [In] string _cacheKey,
        [In][DefaultParameterValue(true)] bool useDefaultParams,
        [In][DefaultParameterValue(true)] bool useDefaultCacheKey)
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseDocuRefTagsAsync", 976u);
            // useDefaultParams and useDefaultCacheKey are true when the caller omitted the
            // parameter, so the defaults apply: an empty container and the base population key.
            if (useDefaultParams)
            {
                @params = ContainerHelper.connull;
            }
            if (useDefaultCacheKey)
            {
                _cacheKey = TagConstants_E2.TagBasePopulationKey;
            }
            // The token passed to runAsync comes from this local source.
            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
            SysGlobalObjectCache cache = new SysGlobalObjectCache();
            bool found = false;
            object[] cacheKeyContainer = new object[1];
            // The cache key is a one-element container holding the packed _cacheKey.
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, cacheKeyContainer);
            object[] cachedValue = cache.find(TagConstants_E2.TagBasePopulationGlobalCacheScope, cacheKeyContainer);
            // The first element of the cached container is read as a boolean. A missing or empty
            // result is treated as not found.
            found = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
            // Work is queued only for the base population key. Any other key performs only the
            // cache lookup, and nothing here writes the cache.
            if (!found && EqualHelper.Equal(_cacheKey, TagConstants_E2.TagBasePopulationKey))
            {
                Global.info("Base Reference Tags initializing");
                // runAsync runs createBaseTagsAsync with @params and passes its result to
                // processAsyncDataExecutionResult.
                Global.runAsync(__k_TagGenerator_E2Id, "createBaseTagsAsync", @params, cancellationTokenSource.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseDocuRefTagsAsync", 976u);
        }
    }

    /// <summary>
    /// Both arguments omitted: both default flags are true.
    /// </summary>
    [DebuggerHidden]
    private static void createBaseDocuRefTagsAsync()
    {
        object[] @params = default(object[]);
        string cacheKey = default(string);
        createBaseDocuRefTagsAsync(@params, cacheKey, true, true);
    }

    [DebuggerHidden]
    private static void createBaseDocuRefTagsAsync([In] object[] @params)
    {
        string cacheKey = default(string);
        createBaseDocuRefTagsAsync(@params, cacheKey, false, true);
    }

    /// <summary>
    /// Both supplied, so neither default is applied.
    /// </summary>
    [DebuggerHidden]
    private static void createBaseDocuRefTagsAsync([In] object[] @params, [In] string _cacheKey)
    {
        createBaseDocuRefTagsAsync(@params, _cacheKey, false, false);
    }

    /// <summary>
    /// createBaseTagsAsyncList is non-empty when chain-of-command extensions are registered. The
    /// call then goes through the helper; otherwise it falls to createBaseTagsAsyncInternal.
    /// </summary>
    [DebuggerHidden]
    public static object[] createBaseTagsAsync([In] object[] @params, [In] CancellationToken cancellationToken)
    {
        if (TagGenerator_E2.TagGenerator_E2CoCHelper.createBaseTagsAsyncList.Count > 0)
        {
            try
            {
                // The stack is created lazily. Each nested call pushes one entry, so its Count
                // tracks the current nesting depth.
                if (getCreateBaseTagsAsyncFuncStack() == null)
                {
                    setCreateBaseTagsAsyncFuncStack(new System.Collections.Generic.Stack<int>());
                }
                getCreateBaseTagsAsyncFuncStack().Push(0);
                // The helper is called with a null instance, since this method is static.
                return TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateBaseTagsAsync(null, @params, cancellationToken);
            }
            finally
            {
                // Popping in finally keeps the depth right even when the chain throws. The stack
                // is reset to null once the outermost call returns.
                getCreateBaseTagsAsyncFuncStack().Pop();
                if (getCreateBaseTagsAsyncFuncStack().Count <= 0)
                {
                    setCreateBaseTagsAsyncFuncStack(null);
                }
            }
        }
        // This is the path taken when no extensions are registered.
        return createBaseTagsAsyncInternal(@params, cancellationToken);
    }
}
