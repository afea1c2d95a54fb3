/*
 * Attaches tag records to customer, vendor and project records and starts the population of
 * document tags. Each public entry point first checks the chain-of-command helper's list for its
 * method: if the list is not empty, it tracks nesting on a counter stack and hands the call to the
 * helper; otherwise it calls the matching _Parent body. Each _Parent body writes enter and exit
 * trace events and enters a publisher scope. It then runs a pre handler that may replace the
 * arguments, does the work, and runs a post handler with the final arguments. The overloads of
 * initializeBaseDocTags and checkInitRelatedDocTags forward to a full signature whose "IsDefault"
 * flags reset the omitted arguments to false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Entry point for customer relations. With extensions registered, it pushes a marker on
        /// the "createCustTableRelations" counter stack, hands the call to the helper and returns,
        /// so the direct _Parent call below is skipped. Without extensions it falls through to
        /// createCustTableRelations_Parent.
        /// </summary>
        [DebuggerHidden]
        public virtual void createCustTableRelations([In] CustTable _custTable)
        {
            // The count of registered extensions decides the route; an empty list means no stack
            // is created at all.
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createCustTableRelationsList.Count > 0)
            {
                Stack<int> nests = null;
                try
                {
                    nests = GetCounterStack("createCustTableRelations");
                    // Nested calls share one stack per method name. Each level pushes one entry
                    // and pops it in finally, so the stack is removed only when the outermost call
                    // unwinds to a count of zero.
                    nests.Push(0);
                    TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateCustTableRelations(this, _custTable);
                    return;
                }
                finally
                {
                    nests.Pop();
                    if (nests.Count <= 0)
                    {
                        RemoveCounterStack("createCustTableRelations");
                    }
                }
            }
            this.createCustTableRelations_Parent(_custTable);
        }

        /// <summary>
        /// Base body: creates a tag from the customer record and links it to this object's cursor,
        /// wrapped in tracing, the publisher scope and pre and post handlers.
        /// </summary>
        public void createCustTableRelations_Parent([In] CustTable _custTable)
        {
            XppPrePostArgs args = null;
            // Stays false unless EnterPublisherScope succeeds, so the finally block leaves the
            // scope only if it was entered.
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createCustTableRelations", 249u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createCustTableRelations", 2, "Fenvaza");
                // args is built whenever either handler exists. This keeps it non-null for the
                // post handler branch further down, even when no pre handler is set.
                if ((createCustTableRelationsPreHandler != null) || (createCustTableRelationsPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (createCustTableRelationsPreHandler != null)
                    {
                        // The pre handler receives the record under the key "_custTable" and may
                        // swap it; the value is read back after the handler returns.
                        args.addArg("_custTable", _custTable);
                        createCustTableRelationsPreHandler(args);
                        object obj = CastHelper.ObjectToCommon(args.getArg("_custTable"));
                        // A value that is null, or whose type is exactly the base Common type,
                        // counts as no usable record. In that case the code substitutes an empty
                        // CustTable with a null cursor instead of passing null on.
                        Common common = (obj != null && obj.GetType() != typeof(Common)) ? obj as Common : null;
                        CustTable _table;
                        if (common != null)
                        {
                            // GetMapTable yields the concrete table buffer behind the Common
                            // reference before the cast to CustTable.
                            _table = (CustTable)common.GetMapTable();
                        }
                        else
                        {
                            _table = new CustTable();
                            _table.SetNullCursor();
                        }
                        _custTable = _table;
                    }
                }
                // Runs on the record as it stands after any pre handler swap. The new tag's RecId
                // is then linked to this instance's cursor.
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_custTable);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, this.cursor);
                if (createCustTableRelationsPostHandler != null)
                {
                    // The post handler sees the possibly replaced record and is told the call is
                    // in its Post phase.
                    args.setArg("_custTable", _custTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createCustTableRelationsPostHandler(args);
                }
            }
            finally
            {
                // Runs on both normal exit and exceptions, so every enter trace event gets a
                // matching exit event.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createCustTableRelations", 249u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createCustTableRelations", 2, "Fenvaza");
                }
            }
        }


        /// <summary>
        /// Vendor counterpart of createCustTableRelations. It uses the same route choice and the
        /// same counter stack handling, keyed by "createVendTableRelations".
        /// </summary>
        [DebuggerHidden]
        public virtual void createVendTableRelations([In] VendTable _vendTable)
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createVendTableRelationsList.Count > 0)
            {
                Stack<int> nests = null;
                try
                {
                    nests = GetCounterStack("createVendTableRelations");
                    nests.Push(0);
                    TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateVendTableRelations(this, _vendTable);
                    return;
                }
                finally
                {
                    nests.Pop();
                    if (nests.Count <= 0)
                    {
                        RemoveCounterStack("createVendTableRelations");
                    }
                }
            }
            this.createVendTableRelations_Parent(_vendTable);
        }

        /// <summary>
        /// Same steps as the customer body for a VendTable: pre handler swap under "_vendTable",
        /// then tag creation and linking to this cursor, then the post handler.
        /// </summary>
        public void createVendTableRelations_Parent([In] VendTable _vendTable)
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createVendTableRelations", 256u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createVendTableRelations", 2, "Fenvaza");
                if ((createVendTableRelationsPreHandler != null) || (createVendTableRelationsPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (createVendTableRelationsPreHandler != null)
                    {
                        args.addArg("_vendTable", _vendTable);
                        createVendTableRelationsPreHandler(args);
                        object obj = CastHelper.ObjectToCommon(args.getArg("_vendTable"));
                        // As in the customer body, a missing or plain Common result is replaced by
                        // an empty VendTable with a null cursor.
                        Common common = (obj != null && obj.GetType() != typeof(Common)) ? obj as Common : null;
                        VendTable _table;
                        if (common != null)
                        {
                            _table = (VendTable)common.GetMapTable();
                        }
                        else
                        {
                            _table = new VendTable();
                            _table.SetNullCursor();
                        }
                        _vendTable = _table;
                    }
                }
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_vendTable);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, this.cursor);
                if (createVendTableRelationsPostHandler != null)
                {
                    args.setArg("_vendTable", _vendTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendTableRelationsPostHandler(args);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createVendTableRelations", 256u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createVendTableRelations", 2, "Fenvaza");
                }
            }
        }


        /// <summary>
        /// Project counterpart, keyed by "createProjTableRelations". It routes to the helper when
        /// extensions exist and otherwise to createProjTableRelations_Parent.
        /// </summary>
        [DebuggerHidden]
        public virtual void createProjTableRelations([In] ProjTable _projTable)
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createProjTableRelationsList.Count > 0)
            {
                Stack<int> nests = null;
                try
                {
                    nests = GetCounterStack("createProjTableRelations");
                    nests.Push(0);
                    TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateProjTableRelations(this, _projTable);
                    return;
                }
                finally
                {
                    nests.Pop();
                    if (nests.Count <= 0)
                    {
                        RemoveCounterStack("createProjTableRelations");
                    }
                }
            }
            this.createProjTableRelations_Parent(_projTable);
        }

        /// <summary>
        /// Same flow as the customer body for a ProjTable, with the handler argument key
        /// "_projTable".
        /// </summary>
        public void createProjTableRelations_Parent([In] ProjTable _projTable)
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createProjTableRelations", 263u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createProjTableRelations", 2, "Fenvaza");
                if ((createProjTableRelationsPreHandler != null) || (createProjTableRelationsPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (createProjTableRelationsPreHandler != null)
                    {
                        args.addArg("_projTable", _projTable);
                        createProjTableRelationsPreHandler(args);
                        object obj = CastHelper.ObjectToCommon(args.getArg("_projTable"));
                        // A null or plain Common return from the pre handler becomes an empty
                        // ProjTable with a null cursor.
                        Common common = (obj != null && obj.GetType() != typeof(Common)) ? obj as Common : null;
                        ProjTable _table;
                        if (common != null)
                        {
                            _table = (ProjTable)common.GetMapTable();
                        }
                        else
                        {
                            _table = new ProjTable();
                            _table.SetNullCursor();
                        }
                        _projTable = _table;
                    }
                }
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_projTable);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, this.cursor);
                if (createProjTableRelationsPostHandler != null)
                {
                    args.setArg("_projTable", _projTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createProjTableRelationsPostHandler(args);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createProjTableRelations", 263u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createProjTableRelations", 2, "Fenvaza");
                }
            }
        }


        /// <summary>
        /// Full signature behind the optional-parameter overloads. A static method has no instance
        /// counter, so nesting is tracked on a static stack. That stack is created on first use and
        /// set back to null once the count drops to zero. The helper receives null as the instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static void initializeBaseDocTags([In] bool _fromScratch, [In] bool _docRef, [In, DefaultParameterValue(true)] bool _fromScratchIsDefault, [In, DefaultParameterValue(true)] bool _docRefIsDefault)
        {
            // The IsDefault flags override the passed values. For example,
            // initializeBaseDocTags(true) arrives as (true, false, false, true): _fromScratch
            // stays true and _docRef is forced to false.
            if (_fromScratchIsDefault)
            {
                _fromScratch = false;
            }

            if (_docRefIsDefault)
            {
                _docRef = false;
            }

            if (TagGenerator_E2.TagGenerator_E2CoCHelper.initializeBaseDocTagsList.Count > 0)
            {
                try
                {
                    // Lazy creation means the first of a set of nested calls allocates the stack,
                    // and later nested calls reuse it.
                    if (getInitializeBaseDocTagsFuncStack() == null)
                    {
                        setInitializeBaseDocTagsFuncStack(new Stack<int>());
                    }

                    getInitializeBaseDocTagsFuncStack().Push(0);
                    // The original flags and the IsDefault flags go to the helper together, so it
                    // sees both the values and which ones were left out.
                    TagGenerator_E2.TagGenerator_E2CoCHelper.callInitializeBaseDocTags(null, _fromScratch, _docRef, _fromScratchIsDefault, _docRefIsDefault);
                    return;
                }
                finally
                {
                    getInitializeBaseDocTagsFuncStack().Pop();
                    if (getInitializeBaseDocTagsFuncStack().Count <= 0)
                    {
                        setInitializeBaseDocTagsFuncStack(null);
                    }
                }
            }
            TagGenerator_E2.initializeBaseDocTags_Parent(_fromScratch, _docRef, _fromScratchIsDefault, _docRefIsDefault);
        }

        /// <summary>
        /// No-argument form: both IsDefault flags are true, so both values end up false.
        /// </summary>
        [DebuggerHidden]
        public static void initializeBaseDocTags()
        {
            bool fromScratch = false;
            bool docRef = false;
            TagGenerator_E2.initializeBaseDocTags(fromScratch, docRef, true, true);
        }

        /// <summary>
        /// Caller gives _fromScratch only; _docRef is marked as defaulted and becomes false.
        /// </summary>
        [DebuggerHidden]
        public static void initializeBaseDocTags([In] bool _fromScratch)
        {
            bool docRef = false;
            TagGenerator_E2.initializeBaseDocTags(_fromScratch, docRef, false, true);
        }

        /// <summary>
        /// Both values are given explicitly, so neither is overridden.
        /// </summary>
        [DebuggerHidden]
        public static void initializeBaseDocTags([In] bool _fromScratch, [In] bool _docRef)
        {
            TagGenerator_E2.initializeBaseDocTags(_fromScratch, _docRef, false, false);
        }

        /// <summary>
        /// Base body for document-tag initialisation. Depending on DragDropHelper_E2.checkDocuLink,
        /// it may run the related-document check with _fromScratch as its cleanup flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static void initializeBaseDocTags_Parent([In] bool _fromScratch, [In] bool _docRef, [In, DefaultParameterValue(true)] bool _fromScratchIsDefault, [In, DefaultParameterValue(true)] bool _docRefIsDefault)
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeBaseDocTags", 304u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initializeBaseDocTags", 2, "Fenvaza");
                if ((initializeBaseDocTagsPreHandler != null) || (initializeBaseDocTagsPostHandler != null))
                {
                    // The handler args carry no instance because the method is static.
                    args = new XppPrePostArgs(null);
                    if (initializeBaseDocTagsPreHandler != null)
                    {
                        args.addArg("_fromScratch", _fromScratch);
                        args.addArg("_docRef", _docRef);
                        initializeBaseDocTagsPreHandler(args);
                        // The pre handler may rewrite either flag; both are read back and
                        // converted to bool before use.
                        _fromScratch = CastHelper.ToBoolean(args.getArg("_fromScratch"));
                        _docRef = CastHelper.ToBoolean(args.getArg("_docRef"));
                    }
                }
                // The related-document check runs only when checkDocuLink returns false.
                if (!DragDropHelper_E2.checkDocuLink())
                {
                    TagGenerator_E2.checkInitRelatedDocTags(_fromScratch);
                }
                if (initializeBaseDocTagsPostHandler != null)
                {
                    // The post handler receives the flags as they stood after the pre handler.
                    args.setArg("_fromScratch", _fromScratch);
                    args.setArg("_docRef", _docRef);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initializeBaseDocTagsPostHandler(args);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeBaseDocTags", 304u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initializeBaseDocTags", 2, "Fenvaza");
                }
            }
        }


        /// <summary>
        /// Queries DocuRef rows joined to TagRef_E2 through table id and record id. From the result
        /// and the cleanup flag it decides whether to start asynchronous creation of document
        /// reference tags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        private static void checkInitRelatedDocTags([In] bool _cleanup, [In, DefaultParameterValue(true)] bool _cleanupIsDefault)
        {
            // The buffers are declared before the try so that the finally block can dispose
            // whichever of them were created.
            DocuRef _docuRef = null;
            TagRef_E2 _tagRef = null;
            TagRef_E2 _otherTagRef = null;
            TagDefinition_E2 _tagDef = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::checkInitRelatedDocTags", 331u);
                // An omitted cleanup argument becomes false.
                if (_cleanupIsDefault)
                {
                    _cleanup = false;
                }
                _docuRef = new DocuRef();
                _tagRef = new TagRef_E2();
                _otherTagRef = new TagRef_E2();
                _tagDef = new TagDefinition_E2();
                // Find opens a select on DocuRef, and Where adds a filter built from the DocuRef
                // ValueRecId field expression.
                _docuRef.Find(_docuRef.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(_docuRef, DocuRef.__k_ValueRecId_ID), _docuRef);
                // Joins TagRef_E2 to the DocuRef select with the join kind passed as 3.
                _tagRef.Join(3, _docuRef, _tagRef.__tablehandle());
                // First join condition: TagRef_E2.RefTableId compared with the DocuRef table id
                // value.
                binNode tableMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
                fieldExpr refRecId = PredefinedFunctions.newFieldExpr(_tagRef, TagRef_E2.__k_RefRecId_ID);
                // The table-id condition and a RefRecId-to-DocuRef RecId comparison are combined
                // into one node. That node is applied as the join's where clause on _tagRef.
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableMatch, PredefinedFunctions.newBinNode(refRecId, PredefinedFunctions.newFieldExpr(_docuRef, PredefinedFunctions.Fieldname2id(_docuRef.__tablehandle(), "RecId")), 18), 13), _tagRef);
                // Closes the query. The _docuRef buffer's found state is then tested below.
                _docuRef.EndFind();
                // If a DocuRef row matched, creation is always scheduled; if none matched, it is
                // scheduled only when _cleanup is true. Example: _cleanup false with no matching
                // row means nothing is scheduled.
                if (!TrueFalseHelper.TrueFalse(_docuRef) ? _cleanup : true)
                {
                    // The cleanup flag is packed as the only element of a one-slot container at
                    // index 0. It is passed with TagConstants_E2.TagDocPopulationKey to the
                    // asynchronous creation call.
                    bool add = _cleanup;
                    object[] container = new object[1];
                    PredefinedFunctions.AddToContainer(add, 0, container);
                    TagGenerator_E2.createDocuRefTagsAsync(container, TagConstants_E2.TagDocPopulationKey);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::checkInitRelatedDocTags", 331u);
                // Every table buffer created above is disposed here, even when the query throws.
                _docuRef?.dispose();
                _tagRef?.dispose();
                _otherTagRef?.dispose();
                _tagDef?.dispose();
            }
        }

        /// <summary>
        /// Overload with no argument: cleanup is marked as defaulted and becomes false.
        /// </summary>
        [DebuggerHidden]
        private static void checkInitRelatedDocTags()
        {
            bool cleanup = false;
            TagGenerator_E2.checkInitRelatedDocTags(cleanup, true);
        }

        /// <summary>
        /// Overload with an explicit cleanup flag, passed on unchanged.
        /// </summary>
        [DebuggerHidden]
        private static void checkInitRelatedDocTags([In] bool _cleanup)
        {
            TagGenerator_E2.checkInitRelatedDocTags(_cleanup, false);
        }

        /// <summary>
        /// Entry point for tagging a given cursor's documents. Like initializeBaseDocTags, it uses
        /// a lazily created static counter stack that is reset to null when empty, and it routes to
        /// the helper when extensions exist. Otherwise it falls through to
        /// initializeCursorDocTags_Parent.
        /// </summary>
        [DebuggerHidden]
        public static void initializeCursorDocTags([In] Common _cursor)
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.initializeCursorDocTagsList.Count > 0)
            {
                try
                {
                    if (getInitializeCursorDocTagsFuncStack() == null)
                    {
                        setInitializeCursorDocTagsFuncStack(new Stack<int>());
                    }

                    // One push per call level; the finally pop ensures the stack shrinks even if
                    // the helper throws.
                    getInitializeCursorDocTagsFuncStack().Push(0);
                    TagGenerator_E2.TagGenerator_E2CoCHelper.callInitializeCursorDocTags(null, _cursor);
                    return;
                }
                finally
                {
                    getInitializeCursorDocTagsFuncStack().Pop();
                    if (getInitializeCursorDocTagsFuncStack().Count <= 0)
                    {
                        setInitializeCursorDocTagsFuncStack(null);
                    }
                }
            }
            TagGenerator_E2.initializeCursorDocTags_Parent(_cursor);
        }

    }
}
