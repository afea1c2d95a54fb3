namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The notes side of the tag generator. The record notes form part (RecordNotesFormPart_E2) lists
    /// the notes of its record through the record's tags, so before it runs its query it asks for the
    /// notes of the record to be tagged (initializeCursorNoteTags), as initializeCursorDocTags does
    /// for the record's files.
    /// </summary>
    [ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_Notes_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Notes_E2_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<TagGenerator_E2, TagGenerator_Notes_E2_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate initializeCursorNoteTagsPreHandler;
        public static XppPrePostDelegate initializeCursorNoteTagsPostHandler;

        [DebuggerHidden]
        public TagGenerator_Notes_E2_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_Notes_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<TagGenerator_E2, TagGenerator_Notes_E2_Extension>();
                ReflectionCallHelper.InitializeXppType("TagGenerator_Notes_E2_Extension");
                __k_TagGenerator_Notes_E2_ExtensionId = PredefinedFunctions.ClassName2Id("TagGenerator_Notes_E2_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_TagGenerator_Notes_E2_ExtensionId;
        }

        [DebuggerHidden]
        public static TagGenerator_Notes_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 host) =>
            __HostToExtensionMap__.GetOrCreateValue(host);

        /// <summary>
        /// Tags the notes of a record that have no tag yet, so the notes part, which joins the notes
        /// to the record's tag, lists them. Notes are the references without a file (ValueRecId 0),
        /// the same rows the part's query keeps. Runs at once (not as a task): the part runs its query
        /// right after this call.
        /// </summary>
        public static void initializeCursorNoteTags([In] Common _cursor)
        {
            XppPrePostArgs args = null;
            DocuRef docuRef = null;
            TagRef_E2 tagRef = null;
            bool scopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::initializeCursorNoteTags", 0x8);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Notes_E2_Extension.initializeCursorNoteTags", 2, "Fenvaza");
                if ((initializeCursorNoteTagsPreHandler != null) || (initializeCursorNoteTagsPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (initializeCursorNoteTagsPreHandler != null)
                    {
                        args.addArg("_cursor", _cursor);
                        initializeCursorNoteTagsPreHandler(args);
                        Common returnedCursor = CastHelper.ObjectToCommon(args.getArg("_cursor")) as Common;
                        if (returnedCursor == null)
                        {
                            returnedCursor = new Common();
                            returnedCursor.SetNullCursor();
                        }
                        _cursor = returnedCursor;
                    }
                }
                // The gates of initializeCursorDocTags, and the notes switch that DocuRef insert
                // applies to notes: with the link at the table level the part needs no tags.
                if (TrueFalseHelper.TrueFalse(_cursor)
                    && FormNoteHelper_E2.checkNotesEnabled()
                    && !DragDropHelper_E2.isdisabled()
                    && !DragDropHelper_E2.checkDocuLink()
                    && DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_cursor.TableId))
                    && DragDropHelper_E2.checkDynamicTag())
                {
                    docuRef = new DocuRef();
                    tagRef = new TagRef_E2();
                    // The notes hang on the leaf table where the record has one, as its files do.
                    int refTableId = DocuRef.GetRootTableID(_cursor.TableId);
                    int leafTableId = DocuRef.GetLeafTableID(refTableId, _cursor.RecId);
                    if ((refTableId != leafTableId) && TrueFalseHelper.TrueFalse(leafTableId))
                    {
                        refTableId = leafTableId;
                    }
                    bool tagCreated = false;
                    docuRef.Find(docuRef.__tablehandle());
                    // Notes of the record: no file value, and RefTableId, RefRecId and RefCompanyId
                    // match the resolved table, the cursor's RecId and its dataAreaId.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), new valueNode(0L), 0x12), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(refTableId), 0x12), 13), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_cursor.RecId), 0x12), 13), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), 0x12), 13), docuRef);
                    // Only notes that no tag reference points at yet.
                    tagRef.Join(3, docuRef, tagRef.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 0x12), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 0x12), 13), tagRef);
                    docuRef.EndFind();
                    while (TrueFalseHelper.TrueFalse(docuRef))
                    {
                        // The record's own tag is made once, before its first untagged note.
                        if (!tagCreated)
                        {
                            TagDefinition_E2.createTagFromRecord(_cursor);
                            tagCreated = true;
                        }
                        // A buffer of its own, so the tagging (which rereads the note) leaves
                        // this loop's buffer where it is.
                        TagGenerator_E2.GenerateTags(DocuRef.findRecId(docuRef.RecId));
                        docuRef.Next();
                    }
                }
                if (initializeCursorNoteTagsPostHandler != null)
                {
                    args.setArg("_cursor", _cursor);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initializeCursorNoteTagsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Notes_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Notes_E2_Extension::initializeCursorNoteTags", 0x8);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Notes_E2_Extension.initializeCursorNoteTags", 2, "Fenvaza");
                }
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
