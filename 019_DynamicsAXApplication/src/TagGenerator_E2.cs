namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [CompilerType(CompilerElementType.Class)]
    public partial class TagGenerator_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_E2Id;
        public bool isDocuCopy;
        public Common cursor;
        public TagDefinition_E2 tagDefinition;
        public static XppPrePostDelegate shouldPropagateTagPreHandler;
        public static XppPrePostDelegate shouldPropagateTagPostHandler;
        public static XppPrePostDelegate parmisDocuCopyPreHandler;
        public static XppPrePostDelegate parmisDocuCopyPostHandler;
        public static XppPrePostDelegate parmCursorPreHandler;
        public static XppPrePostDelegate parmCursorPostHandler;
        public static XppPrePostDelegate initCursorPreHandler;
        public static XppPrePostDelegate initCursorPostHandler;
        public static XppPrePostDelegate isDocumentLinkPreHandler;
        public static XppPrePostDelegate isDocumentLinkPostHandler;
        public static XppPrePostDelegate createRelationsPreHandler;
        public static XppPrePostDelegate createRelationsPostHandler;
        public static XppPrePostDelegate copyTagRelationsPreHandler;
        public static XppPrePostDelegate copyTagRelationsPostHandler;
        public static XppPrePostDelegate parmTagDefinitionPreHandler;
        public static XppPrePostDelegate parmTagDefinitionPostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate GenerateTagsPreHandler;
        public static XppPrePostDelegate GenerateTagsPostHandler;
        public static XppPrePostDelegate CopyTagsFromChildPreHandler;
        public static XppPrePostDelegate CopyTagsFromChildPostHandler;
        public static XppPrePostDelegate createDocRelationsPreHandler;
        public static XppPrePostDelegate createDocRelationsPostHandler;
        public static XppPrePostDelegate createCustTableRelationsPreHandler;
        public static XppPrePostDelegate createCustTableRelationsPostHandler;
        public static XppPrePostDelegate createVendTableRelationsPreHandler;
        public static XppPrePostDelegate createVendTableRelationsPostHandler;
        public static XppPrePostDelegate createProjTableRelationsPreHandler;
        public static XppPrePostDelegate createProjTableRelationsPostHandler;
        public static XppPrePostDelegate initializeBaseDocTagsPreHandler;
        public static XppPrePostDelegate initializeBaseDocTagsPostHandler;
        public static XppPrePostDelegate initializeCursorDocTagsPreHandler;
        public static XppPrePostDelegate initializeCursorDocTagsPostHandler;
        public static XppPrePostDelegate createDocuRefTagsAsyncPreHandler;
        public static XppPrePostDelegate createDocuRefTagsAsyncPostHandler;
        public static XppPrePostDelegate generateDocRefTagsAsyncPreHandler;
        public static XppPrePostDelegate generateDocRefTagsAsyncPostHandler;
        public static XppPrePostDelegate generateDocuRefTagsAsyncSinglePreHandler;
        public static XppPrePostDelegate generateDocuRefTagsAsyncSinglePostHandler;
        public static XppPrePostDelegate processAsyncDataExecutionResultPreHandler;
        public static XppPrePostDelegate processAsyncDataExecutionResultPostHandler;
        public static XppPrePostDelegate createDocTagsAsyncPreHandler;
        public static XppPrePostDelegate createDocTagsAsyncPostHandler;
        public static XppPrePostDelegate createDocTagsAsyncSinglePreHandler;
        public static XppPrePostDelegate createDocTagsAsyncSinglePostHandler;
        public static XppPrePostDelegate createChildDocTagsAsyncSinglePreHandler;
        public static XppPrePostDelegate createChildDocTagsAsyncSinglePostHandler;
        public static XppPrePostDelegate removeCopiedDuplicatesPreHandler;
        public static XppPrePostDelegate removeCopiedDuplicatesPostHandler;
        public static XppPrePostDelegate createBaseTagsAsyncPreHandler;
        public static XppPrePostDelegate createBaseTagsAsyncPostHandler;
        public static XppPrePostDelegate baseTableListPreHandler;
        public static XppPrePostDelegate baseTableListPostHandler;
        public static XppPrePostDelegate defaultFeaturesPreHandler;
        public static XppPrePostDelegate defaultFeaturesPostHandler;
        public static XppPrePostDelegate initializeFeatureTablePreHandler;
        public static XppPrePostDelegate initializeFeatureTablePostHandler;
        public static XppPrePostDelegate initializeBaseTableSetupPreHandler;
        public static XppPrePostDelegate initializeBaseTableSetupPostHandler;
        public static XppPrePostDelegate createInventTableRelationsPreHandler;
        public static XppPrePostDelegate createInventTableRelationsPostHandler;
        public static XppPrePostDelegate createEcoResProductRelationsPreHandler;
        public static XppPrePostDelegate createEcoResProductRelationsPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> counterStacks;

        [DebuggerHidden]
        public TagGenerator_E2()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TagGenerator_E2");
                __k_TagGenerator_E2Id = PredefinedFunctions.ClassName2Id("TagGenerator_E2");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.cursor = new Common();
            this.tagDefinition = new TagDefinition_E2();
        }

        public override int handle()
        {
            return __k_TagGenerator_E2Id;
        }

        [DebuggerHidden]
        public static bool shouldPropagateTag([In] Common _from, [In] Common _to, [In] bool _docuCopy)
        {
            if (TagGenerator_E2CoCHelper.shouldPropagateTagList.Count > 0)
            {
                try
                {
                    if (GetSessionCounterStack() == null)
                    {
                        SetSessionCounterStack(new Stack<int>());
                    }
                    GetSessionCounterStack().Push(0);
                    return TagGenerator_E2CoCHelper.callShouldPropagateTag(null, _from, _to, _docuCopy);
                }
                finally
                {
                    GetSessionCounterStack().Pop();
                    if (GetSessionCounterStack().Count <= 0)
                    {
                        SetSessionCounterStack(null);
                    }
                }
            }
            return shouldPropagateTag_Parent(_from, _to, _docuCopy);
        }

        public static bool shouldPropagateTag_Parent([In] Common _from, [In] Common _to, [In] bool _docuCopy)
        {
            XppPrePostArgs _parm_args = default(XppPrePostArgs);
            bool _publisherCallCorrelation = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::shouldPropagateTag", 0x1du);
                _publisherCallCorrelation = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.shouldPropagateTag", 2, "Fenvaza");
                if ((shouldPropagateTagPreHandler != null) || (shouldPropagateTagPostHandler != null))
                {
                    _parm_args = new XppPrePostArgs(null);
                    if (shouldPropagateTagPreHandler != null)
                    {
                        _parm_args.addArg("_from", _from);
                        _parm_args.addArg("_to", _to);
                        _parm_args.addArg("_docuCopy", _docuCopy);
                        shouldPropagateTagPreHandler(_parm_args);
                        object fromArg = CastHelper.ObjectToCommon(_parm_args.getArg("_from"));
                        Common common;
                        if (fromArg != null)
                        {
                            common = (Common)fromArg;
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        _from = common;
                        object toArg = CastHelper.ObjectToCommon(_parm_args.getArg("_to"));
                        if (toArg != null)
                        {
                            common = (Common)toArg;
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        _to = common;
                        _docuCopy = CastHelper.ToBoolean(_parm_args.getArg("_docuCopy"));
                    }
                }
                bool __retVal;
                if (TrueFalseHelper.TrueFalse(_from.TableId) && !DragDropHelper_E2.checkFeatureStr(PredefinedFunctions.Tableid2name(_from.TableId)))
                {
                    __retVal = false;
                }
                else if (TrueFalseHelper.TrueFalse(_to.TableId) && !DragDropHelper_E2.checkFeatureStr(PredefinedFunctions.Tableid2name(_to.TableId)))
                {
                    __retVal = false;
                }
                else if (!DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_from.TableId), "f"))
                {
                    __retVal = false;
                }
                else if (!DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(_to.TableId), "t"))
                {
                    __retVal = false;
                }
                else
                {
                    __retVal = !_docuCopy;
                }
                if (shouldPropagateTagPostHandler != null)
                {
                    _parm_args.setArg("_from", _from);
                    _parm_args.setArg("_to", _to);
                    _parm_args.setArg("_docuCopy", _docuCopy);
                    _parm_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _parm_args.setReturnValue(__retVal);
                    shouldPropagateTagPostHandler(_parm_args);
                    __retVal = CastHelper.ToBoolean(_parm_args.getReturnValue());
                }
                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::shouldPropagateTag", 0x1du);
                if (_publisherCallCorrelation)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.shouldPropagateTag", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public virtual bool parmisDocuCopy([In] bool _isDocuCopy, [In, DefaultParameterValue(true)] bool _isDocuCopyDefaultParmIndicator)
        {
            if (_isDocuCopyDefaultParmIndicator)
            {
                _isDocuCopy = this.isDocuCopy;
            }
            if (TagGenerator_E2CoCHelper.parmisDocuCopyList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = GetCounterStack("parmisDocuCopy");
                    stack.Push(0);
                    return TagGenerator_E2CoCHelper.callParmisDocuCopy(this, _isDocuCopy, _isDocuCopyDefaultParmIndicator);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        RemoveCounterStack("parmisDocuCopy");
                    }
                }
            }
            return this.parmisDocuCopy_Parent(_isDocuCopy, _isDocuCopyDefaultParmIndicator);
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public bool parmisDocuCopy_Parent([In] bool _isDocuCopy, [In, DefaultParameterValue(true)] bool _isDocuCopyDefaultParmIndicator)
        {
            XppPrePostArgs _parm_args = default(XppPrePostArgs);
            bool _publisherCallCorrelation = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmisDocuCopy", 0x23u);
                _publisherCallCorrelation = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.parmisDocuCopy", 2, "Fenvaza");
                if ((parmisDocuCopyPreHandler != null) || (parmisDocuCopyPostHandler != null))
                {
                    _parm_args = new XppPrePostArgs(this);
                    if (parmisDocuCopyPreHandler != null)
                    {
                        _parm_args.addArg("_isDocuCopy", _isDocuCopy);
                        parmisDocuCopyPreHandler(_parm_args);
                        _isDocuCopy = CastHelper.ToBoolean(_parm_args.getArg("_isDocuCopy"));
                    }
                }
                this.isDocuCopy = _isDocuCopy;
                bool __retVal = this.isDocuCopy;
                if (parmisDocuCopyPostHandler != null)
                {
                    _parm_args.setArg("_isDocuCopy", _isDocuCopy);
                    _parm_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _parm_args.setReturnValue(__retVal);
                    parmisDocuCopyPostHandler(_parm_args);
                    __retVal = CastHelper.ToBoolean(_parm_args.getReturnValue());
                }
                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmisDocuCopy", 0x23u);
                if (_publisherCallCorrelation)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.parmisDocuCopy", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual Common parmCursor([In] Common _cursor)
        {
            if (TagGenerator_E2CoCHelper.parmCursorList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = GetCounterStack("parmCursor");
                    stack.Push(0);
                    return TagGenerator_E2CoCHelper.callParmCursor(this, _cursor);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        RemoveCounterStack("parmCursor");
                    }
                }
            }
            return this.parmCursor_Parent(_cursor);
        }

        public Common parmCursor_Parent([In] Common _cursor)
        {
            XppPrePostArgs _parm_args = default(XppPrePostArgs);
            bool _publisherCallCorrelation = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmCursor", 0x29u);
                _publisherCallCorrelation = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.parmCursor", 2, "Fenvaza");
                if ((parmCursorPreHandler != null) || (parmCursorPostHandler != null))
                {
                    _parm_args = new XppPrePostArgs(this);
                    if (parmCursorPreHandler != null)
                    {
                        _parm_args.addArg("_cursor", _cursor);
                        parmCursorPreHandler(_parm_args);
                        object cursorArg = CastHelper.ObjectToCommon(_parm_args.getArg("_cursor"));
                        Common common;
                        if (cursorArg != null)
                        {
                            common = (Common)cursorArg;
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        _cursor = common;
                    }
                }
                this.cursor = _cursor;
                Common __retVal = this.cursor;
                if (parmCursorPostHandler != null)
                {
                    _parm_args.setArg("_cursor", _cursor);
                    _parm_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _parm_args.setReturnValue(__retVal);
                    parmCursorPostHandler(_parm_args);
                    object returnValue = CastHelper.ObjectToCommon(_parm_args.getReturnValue());
                    Common common2;
                    if (returnValue != null)
                    {
                        common2 = (Common)returnValue;
                    }
                    else
                    {
                        common2 = new Common();
                        common2.SetNullCursor();
                    }
                    __retVal = common2;
                }
                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::parmCursor", 0x29u);
                if (_publisherCallCorrelation)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.parmCursor", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void initCursor()
        {
            if (TagGenerator_E2CoCHelper.initCursorList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = GetCounterStack("initCursor");
                    stack.Push(0);
                    TagGenerator_E2CoCHelper.callInitCursor(this);
                    return;
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        RemoveCounterStack("initCursor");
                    }
                }
            }
            this.initCursor_Parent();
        }

        public void initCursor_Parent()
        {
            XppPrePostArgs _parm_args = default(XppPrePostArgs);
            bool _publisherCallCorrelation = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initCursor", 0x44u);
                _publisherCallCorrelation = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initCursor", 2, "Fenvaza");
                if ((initCursorPreHandler != null) || (initCursorPostHandler != null))
                {
                    _parm_args = new XppPrePostArgs(this);
                    if (initCursorPreHandler != null)
                    {
                        initCursorPreHandler(_parm_args);
                    }
                }
                if (!DragDropHelper_E2.checkDocuLink())
                {
                    int tableId = this.cursor.TableId;
                    if (EqualHelper.Equal(tableId, DocuRef.__k_DocuRefId))
                    {
                        DocuRef docuRef = null;
                        if (this.cursor.GetType() != typeof(Common))
                        {
                            docuRef = this.cursor.GetMapTable() as DocuRef;
                        }
                        if (docuRef == null)
                        {
                            docuRef = new DocuRef();
                            docuRef.SetNullCursor();
                        }
                        if (DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(docuRef.RefTableId)))
                        {
                            this.tagDefinition.RefRecId = docuRef.RefRecId;
                            this.tagDefinition.RefTableId = docuRef.RefTableId;
                            this.tagDefinition.RefCompanyId = EdtHelper.GetEdtStringTruncated(docuRef.RefCompanyId, "SelectableDataArea");
                        }
                    }
                }
                if (initCursorPostHandler != null)
                {
                    _parm_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initCursorPostHandler(_parm_args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initCursor", 0x44u);
                if (_publisherCallCorrelation)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initCursor", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual bool isDocumentLink()
        {
            if (TagGenerator_E2CoCHelper.isDocumentLinkList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = GetCounterStack("isDocumentLink");
                    stack.Push(0);
                    return TagGenerator_E2CoCHelper.callIsDocumentLink(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        RemoveCounterStack("isDocumentLink");
                    }
                }
            }
            return this.isDocumentLink_Parent();
        }

        public bool isDocumentLink_Parent()
        {
            XppPrePostArgs _parm_args = default(XppPrePostArgs);
            bool _publisherCallCorrelation = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::isDocumentLink", 0x4au);
                _publisherCallCorrelation = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.isDocumentLink", 2, "Fenvaza");
                if ((isDocumentLinkPreHandler != null) || (isDocumentLinkPostHandler != null))
                {
                    _parm_args = new XppPrePostArgs(this);
                    if (isDocumentLinkPreHandler != null)
                    {
                        isDocumentLinkPreHandler(_parm_args);
                    }
                }
                bool __retVal = this.cursor.TableId == DocuRef.__k_DocuRefId;
                if (isDocumentLinkPostHandler != null)
                {
                    _parm_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _parm_args.setReturnValue(__retVal);
                    isDocumentLinkPostHandler(_parm_args);
                    __retVal = CastHelper.ToBoolean(_parm_args.getReturnValue());
                }
                return __retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::isDocumentLink", 0x4au);
                if (_publisherCallCorrelation)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.isDocumentLink", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void createRelations()
        {
            if (TagGenerator_E2CoCHelper.createRelationsList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = GetCounterStack("createRelations");
                    stack.Push(0);
                    TagGenerator_E2CoCHelper.callCreateRelations(this);
                    return;
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        RemoveCounterStack("createRelations");
                    }
                }
            }
            this.createRelations_Parent();
        }

        public void createRelations_Parent()
        {
            bool _publisherCallCorrelation = false;
            XppPrePostArgs _parm_args = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createRelations", 0x51u);
                _publisherCallCorrelation = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createRelations", 2, "Fenvaza");
                if ((createRelationsPreHandler != null) || (createRelationsPostHandler != null))
                {
                    _parm_args = new XppPrePostArgs(this);
                    if (createRelationsPreHandler != null)
                    {
                        createRelationsPreHandler(_parm_args);
                    }
                }
                this.createBaseRecordRelation(this.tagDefinition.getCursor());
                if (createRelationsPostHandler != null)
                {
                    _parm_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createRelationsPostHandler(_parm_args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createRelations", 0x51u);
                if (_publisherCallCorrelation)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createRelations", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void copyTagRelations()
        {
            if (TagGenerator_E2CoCHelper.copyTagRelationsList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = GetCounterStack("copyTagRelations");
                    stack.Push(0);
                    TagGenerator_E2CoCHelper.callCopyTagRelations(this);
                    return;
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        RemoveCounterStack("copyTagRelations");
                    }
                }
            }
            this.copyTagRelations_Parent();
        }
    }
}
