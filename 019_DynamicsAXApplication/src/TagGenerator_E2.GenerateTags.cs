/*
 * Creates and copies tag relations for table records. Most public methods work the same way: a
 * dispatching method calls its _Parent version directly when the matching helper list is empty,
 * and otherwise calls the helper while a depth stack is held. Each _Parent body writes paired
 * enter and exit traces, enters a publisher scope, runs a pre handler that may rewrite the
 * arguments, does the work, and then gives a post handler the final arguments. GenerateTags_Parent
 * decides whether a record qualifies and whether a document reference counts as a copy, then
 * builds a generator with construct and calls createRelations. CopyTagsFromChild_Parent applies
 * the same gating and then calls copyTagRelations.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Base body of copyTagRelations. It never returns early. Each failed check clears the
        /// instance buffer cursor and execution carries on, so the later checks run against a
        /// buffer that may already be cleared. Within this body, Clear is the only call made on the
        /// buffer, and the pre and post handlers run around it.
        /// </summary>
        public void copyTagRelations_Parent()
        {
            // Stays null unless a pre or post handler is subscribed. The args object is built only
            // in that case.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePost = null;
            // Records whether EnterPublisherScope returned true, so the finally block leaves the
            // scope only when it was actually entered.
            bool publisherScope = false;
            try
            {
                // Pairs with the exit trace in the finally block, so the exit event is written
                // even if a handler or check throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::copyTagRelations", 101u);
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:TagGenerator_E2.copyTagRelations", 2, "Fenvaza" );
                // One args object is built when either handler exists, so the post handler
                // receives the same object the pre handler saw.
                if (copyTagRelationsPreHandler != null || copyTagRelationsPostHandler != null)
                {
                    prePost = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (copyTagRelationsPreHandler != null)
                    {
                        copyTagRelationsPreHandler(prePost);
                    }
                }

                // When checkDocuLink is true the buffer is cleared, but the remaining checks still
                // run. GenerateTags_Parent handles the same check by skipping all its work
                // instead.
                if (DragDropHelper_E2.checkDocuLink())
                {
                    cursor.Clear();
                }

                // A document reference is also judged by the table it points at, read from
                // RefTableId, before its own table is checked below.
                var tableId = cursor.TableId;
                if (tableId == DocuRef.__k_DocuRefId)
                {
                    DocuRef docuRef = null;
                    bool castSucceeded = false;
                    // A plain Common buffer carries no table type, so the cast is attempted only
                    // for table-typed buffers. GetMapTable returns the typed record, and as yields
                    // null when that record is not a DocuRef.
                    if (cursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        docuRef = cursor.GetMapTable() as DocuRef;
                        castSucceeded = docuRef != null;
                    }

                    if (!castSucceeded)
                    {
                        // When the cast fails, an empty DocuRef with a null cursor stands in, so
                        // RefTableId can be read without a null reference.
                        docuRef = new DocuRef();
                        docuRef.SetNullCursor();
                    }

                    // checkTableSetup takes a table name, so the referenced table id is first
                    // converted with Tableid2name.
                    if (!DragDropHelper_E2.checkTableSetup(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2name(docuRef.RefTableId)))
                    {
                        cursor.Clear();
                    }
                }

                // Runs for every record, DocuRef included. A DocuRef therefore has to pass both
                // the referenced-table check and its own-table check to avoid being cleared.
                if (!DragDropHelper_E2.checkTableSetup(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2name(cursor.TableId)))
                {
                    cursor.Clear();
                }

                // The args object always exists when copyTagRelationsPostHandler is set, because it
                // is created whenever either handler is non-null.
                if (copyTagRelationsPostHandler != null)
                {
                    prePost.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    copyTagRelationsPostHandler(prePost);
                }
            }
            finally
            {
                // Exit trace in finally, matching the enter trace written at the start of the try
                // block.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::copyTagRelations", 101u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:TagGenerator_E2.copyTagRelations", 2, "Fenvaza" );
                }
            }
        }

        /// <summary>
        /// Builds a tag definition from the given record and links it through TagRef_E2. Three
        /// guards come first and return silently: the helper is disabled, checkDocuLink is true, or
        /// the record's table fails checkTableSetup. Every return still passes through finally, so
        /// the exit trace is written on all paths.
        /// </summary>
        private void createBaseRecordRelation(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseRecordRelation", 121u);
                if (DragDropHelper_E2.isdisabled())
                {
                    return;
                }

                if (DragDropHelper_E2.checkDocuLink())
                {
                    return;
                }

                if (!DragDropHelper_E2.checkTableSetup(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2name(_cursor.TableId)))
                {
                    return;
                }

                // The identifier is computed from the same record first, because
                // createTagFromRecord takes it as an argument.
                string fieldIdentifier1 = TagDefinition_E2.getFieldIdentifier1(_cursor);
                TagDefinition_E2 tagDefinition_E = TagDefinition_E2.createTagFromRecord(_cursor, fieldIdentifier1);
                // The link uses the RecId of the definition created on the line above, so the
                // definition must exist before this call.
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E.RecId, cursor);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseRecordRelation", 121u);
            }
        }

        /// <summary>
        /// Gets and sets the tagDefinition field. When _tagDefinition_IsDefault is true the caller
        /// passed no value, so the current field value is substituted, and the base body writes the
        /// field back unchanged and returns it. With an empty helper list the base body runs
        /// directly; otherwise the call goes through the helper.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        public virtual Dynamics.AX.Application.TagDefinition_E2 parmTagDefinition(Dynamics.AX.Application.TagDefinition_E2 _tagDefinition, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _tagDefinition_IsDefault)
        {
            if (_tagDefinition_IsDefault)
            {
                _tagDefinition = tagDefinition;
            }

            if (TagGenerator_E2CoCHelper.parmTagDefinitionList.Count <= 0)
            {
                return parmTagDefinition_Parent(_tagDefinition, _tagDefinition_IsDefault);
            }

            // The depth stack belongs to this instance and is keyed by method name. It is pushed
            // before the call and popped in finally, so the depth stays correct even if the chain
            // throws. Example: a nested call pushes to depth 2, its pop returns to 1, and the
            // outer pop reaches 0 and removes the stack.
            var funcStack = this.GetCounterStack("parmTagDefinition");
            funcStack.Push(0);
            try
            {
                return TagGenerator_E2.TagGenerator_E2CoCHelper.callParmTagDefinition(this, _tagDefinition, _tagDefinition_IsDefault);
            }
            finally
            {
                funcStack.Pop();
                if (funcStack.Count <= 0)
                {
                    this.RemoveCounterStack("parmTagDefinition");
                }
            }
        }

        /// <summary>
        /// Assigns the field and returns it. A pre handler may replace the incoming value, and a
        /// post handler may replace the returned value.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Dynamics.AX.Application.TagDefinition_E2 parmTagDefinition_Parent(Dynamics.AX.Application.TagDefinition_E2 _tagDefinition, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _tagDefinition_IsDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePost = null;
            TagDefinition_E2 xppVarReturn;
            bool publisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmTagDefinition", 127u);
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:TagGenerator_E2.parmTagDefinition", 2, "Fenvaza" );
                if (parmTagDefinitionPreHandler != null || parmTagDefinitionPostHandler != null)
                {
                    prePost = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (parmTagDefinitionPreHandler != null)
                    {
                        // The value is stored under the name _tagDefinition, so the pre handler
                        // can read or replace it, and it is read back under the same name.
                        prePost.addArg("_tagDefinition", _tagDefinition);
                        parmTagDefinitionPreHandler(prePost);
                        Microsoft.Dynamics.Ax.Xpp.Common common = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePost.getArg("_tagDefinition")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        TagDefinition_E2 tagDefinition_E;
                        // Only a table-typed buffer is cast to TagDefinition_E2. A null or plain
                        // Common result becomes an empty TagDefinition_E2 with a null cursor, so a
                        // pre handler cannot pass null on to the field.
                        if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            tagDefinition_E = (TagDefinition_E2)common.GetMapTable();
                        }
                        else
                        {
                            tagDefinition_E = new TagDefinition_E2();
                            tagDefinition_E.SetNullCursor();
                        }

                        _tagDefinition = tagDefinition_E;
                    }
                }

                // The field is assigned before the post handler runs, so a post handler that swaps
                // the return value leaves the stored field unchanged.
                tagDefinition = _tagDefinition;
                xppVarReturn = tagDefinition;
                if (parmTagDefinitionPostHandler != null)
                {
                    // The post handler receives the final argument and the field value as the
                    // return value. Its return value is read back and normalised the same way as
                    // the pre handler's argument: null or plain Common becomes an empty record.
                    prePost.setArg("_tagDefinition", _tagDefinition);
                    prePost.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePost.setReturnValue(xppVarReturn);
                    parmTagDefinitionPostHandler(prePost);
                    Microsoft.Dynamics.Ax.Xpp.Common common2 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePost.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                    TagDefinition_E2 tagDefinition_E2;
                    if (common2 != null && common2.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        tagDefinition_E2 = (TagDefinition_E2)common2.GetMapTable();
                    }
                    else
                    {
                        tagDefinition_E2 = new TagDefinition_E2();
                        tagDefinition_E2.SetNullCursor();
                    }

                    xppVarReturn = tagDefinition_E2;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmTagDefinition", 127u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:TagGenerator_E2.parmTagDefinition", 2, "Fenvaza" );
                }
            }

            return xppVarReturn;
        }

        /// <summary>
        /// When _isDocuCopy_IsDefault is true the caller omitted _isDocuCopy, and it is forced to
        /// false. Static methods have no instance, so the depth stack sits in a static slot. The
        /// slot is created on first use and reset to null when the outermost call finishes.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        public static Dynamics.AX.Application.TagGenerator_E2 construct(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _isDocuCopy_IsDefault)
        {
            if (_isDocuCopy_IsDefault)
            {
                _isDocuCopy = false;
            }

            if (TagGenerator_E2.TagGenerator_E2CoCHelper.constructList.Count <= 0)
            {
                return construct_Parent(_cursor, _isDocuCopy, _isDocuCopy_IsDefault);
            }

            // Created lazily, so the static stack exists only while a dispatched call is in
            // progress.
            if (getConstructFuncStack() == null)
            {
                setConstructFuncStack(new System.Collections.Generic.Stack<int>());
            }

            getConstructFuncStack().Push(0);
            try
            {
                // null is passed as the instance because construct is static.
                return TagGenerator_E2.TagGenerator_E2CoCHelper.callConstruct(null, _cursor, _isDocuCopy, _isDocuCopy_IsDefault);
            }
            finally
            {
                getConstructFuncStack().Pop();
                if (getConstructFuncStack().Count <= 0)
                {
                    setConstructFuncStack(null);
                }
            }
        }

        /// <summary>
        /// Overload without _isDocuCopy. It passes true as the IsDefault flag, so the dispatching
        /// method turns the false it receives into false regardless.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static Dynamics.AX.Application.TagGenerator_E2 construct(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            return construct(_cursor, false, true);
        }

        /// <summary>
        /// Passes false as the IsDefault flag, so the caller's _isDocuCopy is kept unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static Dynamics.AX.Application.TagGenerator_E2 construct(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy)
        {
            return construct(_cursor, _isDocuCopy, false);
        }

        /// <summary>
        /// Base body of construct. It creates a generator, assigns the buffer with parmCursor,
        /// calls initCursor, and then sets the copy flag. initCursor is called only after
        /// parmCursor has assigned the buffer.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Dynamics.AX.Application.TagGenerator_E2 construct_Parent(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _isDocuCopy_IsDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePost = null;
            TagGenerator_E2 xppVarReturn;
            bool publisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::construct", 141u);
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:TagGenerator_E2.construct", 2, "Fenvaza" );
                if (constructPreHandler != null || constructPostHandler != null)
                {
                    // The args object gets null as its owner because construct is static.
                    prePost = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        prePost.addArg("_cursor", _cursor);
                        prePost.addArg("_isDocuCopy", _isDocuCopy);
                        constructPreHandler(prePost);
                        // A pre handler may replace the cursor. A null result becomes an empty
                        // Common with a null cursor, so on this path the generator never receives
                        // a null buffer.
                        object _cursor2 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePost.getArg("_cursor"));
                        Microsoft.Dynamics.Ax.Xpp.Common _cursor3;
                        if (_cursor2 != null)
                        {
                            _cursor3 = (Microsoft.Dynamics.Ax.Xpp.Common)_cursor2;
                        }
                        else
                        {
                            _cursor3 = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _cursor3.SetNullCursor();
                        }

                        _cursor = _cursor3;
                        // The flag is read back as well, so a pre handler can switch the generator
                        // into or out of copy mode.
                        _isDocuCopy = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePost.getArg("_isDocuCopy"));
                    }
                }

                TagGenerator_E2 tagGenerator_E = new TagGenerator_E2();
                tagGenerator_E.parmCursor(_cursor);
                tagGenerator_E.initCursor();
                // Passes false as the IsDefault flag so that parmisDocuCopy stores the resolved
                // value rather than keeping its own.
                tagGenerator_E.parmisDocuCopy(_isDocuCopy, false);
                xppVarReturn = tagGenerator_E;
                if (constructPostHandler != null)
                {
                    prePost.setArg("_cursor", _cursor);
                    prePost.setArg("_isDocuCopy", _isDocuCopy);
                    prePost.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePost.setReturnValue(xppVarReturn);
                    constructPostHandler(prePost);
                    // The post handler may replace the generator. Its return value is cast back
                    // and returned as it is.
                    xppVarReturn = (Dynamics.AX.Application.TagGenerator_E2)prePost.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::construct", 141u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:TagGenerator_E2.construct", 2, "Fenvaza" );
                }
            }

            return xppVarReturn;
        }

        /// <summary>
        /// Each IsDefault flag that is true means the matching argument was omitted, and that
        /// argument is forced to false. Example: GenerateTags(c) arrives as (c, false, false, true,
        /// true), and both flags stay false. GenerateTags(c, true) arrives as (c, true, false,
        /// false, true), so _isDocuCopy stays true and _skipUpdate is reset to false.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        public static void GenerateTags(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, bool _skipUpdate, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _isDocuCopy_IsDefault, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _skipUpdate_IsDefault)
        {
            if (_isDocuCopy_IsDefault)
            {
                _isDocuCopy = false;
            }

            if (_skipUpdate_IsDefault)
            {
                _skipUpdate = false;
            }

            if (TagGenerator_E2.TagGenerator_E2CoCHelper.GenerateTagsList.Count <= 0)
            {
                GenerateTags_Parent(_cursor, _isDocuCopy, _skipUpdate, _isDocuCopy_IsDefault, _skipUpdate_IsDefault);
                return;
            }

            // Lazily created static depth stack, set back to null once the outermost call unwinds.
            if (getGenerateTagsFuncStack() == null)
            {
                setGenerateTagsFuncStack(new System.Collections.Generic.Stack<int>());
            }

            getGenerateTagsFuncStack().Push(0);
            try
            {
                TagGenerator_E2.TagGenerator_E2CoCHelper.callGenerateTags(null, _cursor, _isDocuCopy, _skipUpdate, _isDocuCopy_IsDefault, _skipUpdate_IsDefault);
            }
            finally
            {
                getGenerateTagsFuncStack().Pop();
                if (getGenerateTagsFuncStack().Count <= 0)
                {
                    setGenerateTagsFuncStack(null);
                }
            }
        }

        /// <summary>
        /// One-argument form: both IsDefault flags are true, so both booleans become false.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void GenerateTags(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            GenerateTags(_cursor, false, false, true, true);
        }

        /// <summary>
        /// Keeps the caller's _isDocuCopy and marks _skipUpdate as defaulted, so it becomes false.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void GenerateTags(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy)
        {
            GenerateTags(_cursor, _isDocuCopy, false, false, true);
        }

        /// <summary>
        /// Both booleans are given explicitly, so neither is replaced.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void GenerateTags(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, bool _skipUpdate)
        {
            GenerateTags(_cursor, _isDocuCopy, _skipUpdate, false, false);
        }

        /// <summary>
        /// Base body of GenerateTags. It first gates the record, then for DocuRef records works out
        /// copy status, then builds a generator and creates relations, and finally updates the
        /// DocuRef label unless _skipUpdate is true.
        /// </summary>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void GenerateTags_Parent(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _isDocuCopy, bool _skipUpdate, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _isDocuCopy_IsDefault, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _skipUpdate_IsDefault)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePost = null;
            // Declared outside the try block, so finally can dispose it. It stays null on every
            // path that never runs the history lookup.
            DocuHistory history = null;
            bool publisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::GenerateTags", 211u);
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:TagGenerator_E2.GenerateTags", 2, "Fenvaza" );
                if (GenerateTagsPreHandler != null || GenerateTagsPostHandler != null)
                {
                    prePost = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (GenerateTagsPreHandler != null)
                    {
                        prePost.addArg("_cursor", _cursor);
                        prePost.addArg("_isDocuCopy", _isDocuCopy);
                        prePost.addArg("_skipUpdate", _skipUpdate);
                        GenerateTagsPreHandler(prePost);
                        object _cursor2 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePost.getArg("_cursor"));
                        Microsoft.Dynamics.Ax.Xpp.Common _cursor3;
                        if (_cursor2 != null)
                        {
                            _cursor3 = (Microsoft.Dynamics.Ax.Xpp.Common)_cursor2;
                        }
                        else
                        {
                            _cursor3 = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _cursor3.SetNullCursor();
                        }

                        _cursor = _cursor3;
                        _isDocuCopy = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePost.getArg("_isDocuCopy"));
                        _skipUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePost.getArg("_skipUpdate"));
                    }
                }

                // If either check is true, nothing is generated, but the post handler still runs
                // at the end.
                bool skipGeneration = DragDropHelper_E2.isdisabled() || DragDropHelper_E2.checkDocuLink();

                if (!skipGeneration)
                {
                    // The table dictionary for the record's table is used to ask whether the table
                    // opts out of tagging.
                    SysDictTable sysDictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
                    object[] parms;
                    // A table opts out by defining skipTagGeneration. The method is called on the
                    // record with no arguments and its result is read as a boolean. Tables without
                    // the method are never skipped at this step.
                    if (SysDictTable.hasMethod(sysDictTable, "skipTagGeneration"))
                    {
                        parms = new object[0];
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(sysDictTable.Callobject("skipTagGeneration", _cursor, parms)))
                        {
                            skipGeneration = true;
                        }
                    }
                }

                // A record that is already skipped bypasses the DocuRef analysis entirely.
                if (!skipGeneration && _cursor.TableId == DocuRef.__k_DocuRefId)
                {
                    DocuRef docuRef = null;
                    bool castSucceeded = false;
                    // Same cast as in copyTagRelations_Parent: a typed buffer is cast to DocuRef,
                    // and anything else falls back to an empty DocuRef with a null cursor.
                    if (_cursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        docuRef = _cursor.GetMapTable() as DocuRef;
                        castSucceeded = docuRef != null;
                    }

                    if (!castSucceeded)
                    {
                        docuRef = new DocuRef();
                        docuRef.SetNullCursor();
                    }

                    // Note-type references are skipped only when all of these hold: updates are
                    // allowed, the reference has a TypeId, and notes are disabled. The TypeId test
                    // comes before docuType(), so docuType() is not called without a TypeId.
                    // Example: _skipUpdate false, TypeId set, checkNotesEnabled false and group
                    // Note gives no relations and no label update.
                    if (!_skipUpdate && !string.IsNullOrEmpty(docuRef.TypeId) && !FormNoteHelper_E2.checkNotesEnabled() && (docuRef.docuType().TypeGroup == Dynamics.AX.Application.ExtensibleEnumValues.DocuTypeGroup_Values.Note))
                    {
                        skipGeneration = true;
                    }
                    else if (!_isDocuCopy)
                    {
                        // A caller's _isDocuCopy of true is left as it is. Otherwise, an isCopy_E2
                        // value other than No marks the reference as a copy.
                        if ((Microsoft.Dynamics.Ax.Xpp.NoYes)docuRef.getFieldValue("isCopy_E2") != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                        {
                            _isDocuCopy = true;
                        }

                        // The history lookup runs only if the isCopy_E2 field did not already
                        // settle the copy status.
                        if (!_isDocuCopy)
                        {
                            // Finds the first DocuHistory row matching two conditions:
                            // DocuRefRecId against this reference's RecId, and Action against the
                            // value 9. The conditions are built as field and value nodes, joined
                            // by a further node, and attached with Where.
                            history = new DocuHistory();
                            history.Find(history.__tablehandle());
                            history.FirstOnly();
                            Microsoft.Dynamics.Ax.Xpp.binNode searchCondition = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(history, DocuHistory.__k_DocuRefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.RecId), 18);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(searchCondition, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(history, DocuHistory.__k_Action_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(9), 18), 13), history);
                            history.EndFind();
                            // A found row makes the buffer test true, which marks the reference as
                            // a copy.
                            if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(history))
                            {
                                _isDocuCopy = true;
                            }
                        }
                    }
                }

                if (!skipGeneration)
                {
                    // construct receives the resolved copy flag, including one inferred from
                    // isCopy_E2 or the history row.
                    TagGenerator_E2 tagGenerator_E = construct(_cursor, _isDocuCopy);
                    tagGenerator_E.createRelations();
                    // Only DocuRef records get a label update, and only when _skipUpdate is false.
                    // Records from other tables only get relations.
                    if (_cursor.TableId == DocuRef.__k_DocuRefId)
                    {
                        if (!_skipUpdate)
                        {
                            DocuRef_E2_Extension.updateTableLabel_E2(_cursor, _isDocuCopy);
                        }
                    }
                }

                // Runs even when generation was skipped. The handler sees _isDocuCopy as it was
                // resolved above, not necessarily as it was passed in.
                if (GenerateTagsPostHandler != null)
                {
                    prePost.setArg("_cursor", _cursor);
                    prePost.setArg("_isDocuCopy", _isDocuCopy);
                    prePost.setArg("_skipUpdate", _skipUpdate);
                    prePost.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    GenerateTagsPostHandler(prePost);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::GenerateTags", 211u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:TagGenerator_E2.GenerateTags", 2, "Fenvaza" );
                }

                // Disposed only when the history lookup created the buffer.
                if (history != null)
                {
                    history.dispose();
                }
            }
        }

        /// <summary>
        /// No optional parameters here. The method dispatches like GenerateTags, using its own
        /// static depth stack.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void CopyTagsFromChild(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.CopyTagsFromChildList.Count <= 0)
            {
                CopyTagsFromChild_Parent(_cursor);
                return;
            }

            if (getCopyTagsFromChildFuncStack() == null)
            {
                setCopyTagsFromChildFuncStack(new System.Collections.Generic.Stack<int>());
            }

            getCopyTagsFromChildFuncStack().Push(0);
            try
            {
                TagGenerator_E2.TagGenerator_E2CoCHelper.callCopyTagsFromChild(null, _cursor);
            }
            finally
            {
                getCopyTagsFromChildFuncStack().Pop();
                if (getCopyTagsFromChildFuncStack().Count <= 0)
                {
                    setCopyTagsFromChildFuncStack(null);
                }
            }
        }

        /// <summary>
        /// Base body of CopyTagsFromChild. It uses the same gating as GenerateTags_Parent, without
        /// the DocuRef analysis, and then calls copyTagRelations on a new generator.
        /// </summary>
        public static void CopyTagsFromChild_Parent(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePost = null;
            bool publisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::CopyTagsFromChild", 237u);
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:TagGenerator_E2.CopyTagsFromChild", 2, "Fenvaza" );
                if (CopyTagsFromChildPreHandler != null || CopyTagsFromChildPostHandler != null)
                {
                    prePost = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (CopyTagsFromChildPreHandler != null)
                    {
                        prePost.addArg("_cursor", _cursor);
                        CopyTagsFromChildPreHandler(prePost);
                        // A null cursor from the pre handler becomes an empty Common with a null
                        // cursor, so the table lookup below always has a buffer.
                        object _cursor2 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePost.getArg("_cursor"));
                        Microsoft.Dynamics.Ax.Xpp.Common _cursor3;
                        if (_cursor2 != null)
                        {
                            _cursor3 = (Microsoft.Dynamics.Ax.Xpp.Common)_cursor2;
                        }
                        else
                        {
                            _cursor3 = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _cursor3.SetNullCursor();
                        }

                        _cursor = _cursor3;
                    }
                }

                // If the helper is disabled or checkDocuLink is true, the copy is skipped, but the
                // post handler still runs.
                bool skipCopy = DragDropHelper_E2.isdisabled() || DragDropHelper_E2.checkDocuLink();

                if (!skipCopy)
                {
                    SysDictTable sysDictTable = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
                    object[] parms;
                    // The table's own skipTagGeneration method, when present, can also cancel the
                    // copy.
                    if (SysDictTable.hasMethod(sysDictTable, "skipTagGeneration"))
                    {
                        parms = new object[0];
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(sysDictTable.Callobject("skipTagGeneration", _cursor, parms)))
                        {
                            skipCopy = true;
                        }
                    }
                }

                if (!skipCopy)
                {
                    // The one-argument construct leaves the copy flag at false.
                    TagGenerator_E2 tagGenerator_E = construct(_cursor);
                    tagGenerator_E.copyTagRelations();
                }

                if (CopyTagsFromChildPostHandler != null)
                {
                    prePost.setArg("_cursor", _cursor);
                    prePost.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    CopyTagsFromChildPostHandler(prePost);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::CopyTagsFromChild", 237u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:TagGenerator_E2.CopyTagsFromChild", 2, "Fenvaza" );
                }
            }
        }

        /// <summary>
        /// Instance method, so the depth stack is held per instance under the name
        /// createDocRelations and removed when the outermost call finishes.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public virtual void createDocRelations()
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createDocRelationsList.Count <= 0)
            {
                createDocRelations_Parent();
                return;
            }

            var funcStack = this.GetCounterStack("createDocRelations");
            funcStack.Push(0);
            try
            {
                TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateDocRelations(this);
            }
            finally
            {
                funcStack.Pop();
                if (funcStack.Count <= 0)
                {
                    this.RemoveCounterStack("createDocRelations");
                }
            }
        }

        /// <summary>
        /// Base body of createDocRelations. It runs only the pre and post handlers, with tracing
        /// and publisher scope around them, and changes no data itself.
        /// </summary>
        public void createDocRelations_Parent()
        {
            bool publisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePost = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocRelations", 242u);
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:TagGenerator_E2.createDocRelations", 2, "Fenvaza" );
                if (createDocRelationsPreHandler != null || createDocRelationsPostHandler != null)
                {
                    prePost = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (createDocRelationsPreHandler != null)
                    {
                        createDocRelationsPreHandler(prePost);
                    }
                }

                // The post handler gets the same args object the pre handler received, marked as
                // the Post phase.
                if (createDocRelationsPostHandler != null)
                {
                    prePost.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    createDocRelationsPostHandler(prePost);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createDocRelations", 242u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:TagGenerator_E2.createDocRelations", 2, "Fenvaza" );
                }
            }
        }
    }
}
