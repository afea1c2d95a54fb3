using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)(1)))]
    public partial class DocumentView_E2 : FormRun
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int classId;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editTablePreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editTablePostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editRecordPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editRecordPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate closePreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate closePostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initMemberPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initMemberPostHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initDataMethodsPreHandler;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initDataMethodsPostHandler;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> crossCallCounts;
        
        public Dynamics.AX.Application.DocuValue receipt;
        
        public Dynamics.AX.Application.DocuRef receiptRef;
        
        public int tagTableId;
        
        public Microsoft.Dynamics.Ax.Xpp.Common tagCursor;
        
        public long tagRecId;
        
        public QueryBuildRange tagRange;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DocuRef _DocuRef;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuRef_q;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_qr;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DocuValue _DocuValue;
        
        public FormDataSource DocuValue_ds;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuValue_q;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuValue_qr;
        
        public FormButtonGroupControl DocumentActions;
        
        public FormGroupControl NavigationGroup;
        
        public FormGridControl Documents;
        
        public TagItControl_E2 TagItControl_E21;
        
        public FormTabControl ViewerTab;
        
        public FormCommandButtonControl PreviousRecord;
        
        public Dynamics.AX.Application.Forms.DocuViewerContainer_ettach DocuViewerContainer1;
        
        public FormCommandButtonControl NextRecord;
        
        public Form form;
        
        public DocumentView_E2 element;
        
        private xArgs xArgs;
        
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        
        public class DocumentView_E2CoCHelper
        {
            public static DocumentView_E2.EditTableDelegate editTableReplacement;
            public static DocumentView_E2.EditRecordDelegate editRecordReplacement;
            public static DocumentView_E2.InitDelegate initReplacement;
            public static DocumentView_E2.UpdateButtonVisibilitiesDelegate updateButtonVisibilitiesReplacement;
            public static DocumentView_E2.RefreshCallerDelegate refreshCallerReplacement;
            public static DocumentView_E2.GetLanguageIdDelegate getLanguageIdReplacement;
            public static DocumentView_E2.GetPdfFileNameDelegate getPdfFileNameReplacement;
            public static DocumentView_E2.RunDelegate runReplacement;
            public static DocumentView_E2.CloseDelegate closeReplacement;
            public static System.Collections.Generic.List<DocumentView_E2.EditTableDelegate> editTableList = new System.Collections.Generic.List<DocumentView_E2.EditTableDelegate>(4);
            public static System.Collections.Generic.List<System.Type> editTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.EditRecordDelegate> editRecordList = new System.Collections.Generic.List<DocumentView_E2.EditRecordDelegate>(4);
            public static System.Collections.Generic.List<System.Type> editRecordTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.InitDelegate> initList = new System.Collections.Generic.List<DocumentView_E2.InitDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.RunDelegate> runList = new System.Collections.Generic.List<DocumentView_E2.RunDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocumentView_E2.CloseDelegate> closeList = new System.Collections.Generic.List<DocumentView_E2.CloseDelegate>(4);
            public static System.Collections.Generic.List<System.Type> closeTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHidden()]
            public static string callEditTable(DocumentView_E2 instance, bool _set, string _table)
            {
                System.Collections.Generic.Stack<int> crossCallCount = instance.getCallCountStack("editTable");
                if ((crossCallCount != null))
                {
                    if (((editTableList != null) 
                                && (crossCallCount.Count != 0)))
                    {
                        int index;
                        if (((index = crossCallCount.Peek()) < editTableList.Count))
                        { 
                            for (; (index < editTableTypeList.Count); index++)
                            {
                                if ((instance.GetType().Equals(editTableTypeList[index]) 
                                            || instance.GetType().IsSubclassOf(editTableTypeList[index])))
                                {
                                    break;
                                }
                            }
                        }
                        if ((index < editTableList.Count))
                        {
                            DocumentView_E2.EditTableDelegate next = editTableList[index];
                            crossCallCount.Pop();
                            crossCallCount.Push((index + 1));
                            return next(instance, _set, _table);
                        }
                        crossCallCount.Pop();
                        crossCallCount.Push(index);
                    }
                }
                if ((editTableReplacement != null))
                {
                    return editTableReplacement(instance, _set, _table);
                }
                return instance.editTableBody(_set, _table);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static string callEditRecord(DocumentView_E2 instance, bool _set, string _record)
            {
                System.Collections.Generic.Stack<int> crossCallCount = instance.getCallCountStack("editRecord");
                if ((crossCallCount != null))
                {
                    if (((editRecordList != null) 
                                && (crossCallCount.Count != 0)))
                    {
                        int index;
                        if (((index = crossCallCount.Peek()) < editRecordList.Count))
                        { 
                            for (; (index < editRecordTypeList.Count); index++)
                            {
                                if ((instance.GetType().Equals(editRecordTypeList[index]) 
                                            || instance.GetType().IsSubclassOf(editRecordTypeList[index])))
                                {
                                    break;
                                }
                            }
                        }
                        if ((index < editRecordList.Count))
                        {
                            DocumentView_E2.EditRecordDelegate next = editRecordList[index];
                            crossCallCount.Pop();
                            crossCallCount.Push((index + 1));
                            return next(instance, _set, _record);
                        }
                        crossCallCount.Pop();
                        crossCallCount.Push(index);
                    }
                }
                if ((editRecordReplacement != null))
                {
                    return editRecordReplacement(instance, _set, _record);
                }
                return instance.editRecordBody(_set, _record);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void callInit(DocumentView_E2 instance)
            {
                System.Collections.Generic.Stack<int> crossCallCount = instance.getCallCountStack("init");
                if ((crossCallCount != null))
                {
                    if (((initList != null) 
                                && (crossCallCount.Count != 0)))
                    {
                        int index;
                        if (((index = crossCallCount.Peek()) < initList.Count))
                        { 
                            for (; (index < initTypeList.Count); index++)
                            {
                                if ((instance.GetType().Equals(initTypeList[index]) 
                                            || instance.GetType().IsSubclassOf(initTypeList[index])))
                                {
                                    break;
                                }
                            }
                        }
                        if ((index < initList.Count))
                        {
                            DocumentView_E2.InitDelegate next = initList[index];
                            crossCallCount.Pop();
                            crossCallCount.Push((index + 1));
                            next(instance);
                            return;
                        }
                        crossCallCount.Pop();
                        crossCallCount.Push(index);
                    }
                }
                if ((initReplacement != null))
                {
                    initReplacement(instance);
                    return;
                }
                instance.initBody();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void callRun(DocumentView_E2 instance)
            {
                System.Collections.Generic.Stack<int> crossCallCount = instance.getCallCountStack("run");
                if ((crossCallCount != null))
                {
                    if (((runList != null) 
                                && (crossCallCount.Count != 0)))
                    {
                        int index;
                        if (((index = crossCallCount.Peek()) < runList.Count))
                        { 
                            for (; (index < runTypeList.Count); index++)
                            {
                                if ((instance.GetType().Equals(runTypeList[index]) 
                                            || instance.GetType().IsSubclassOf(runTypeList[index])))
                                {
                                    break;
                                }
                            }
                        }
                        if ((index < runList.Count))
                        {
                            DocumentView_E2.RunDelegate next = runList[index];
                            crossCallCount.Pop();
                            crossCallCount.Push((index + 1));
                            next(instance);
                            return;
                        }
                        crossCallCount.Pop();
                        crossCallCount.Push(index);
                    }
                }
                if ((runReplacement != null))
                {
                    runReplacement(instance);
                    return;
                }
                instance.runBody();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void callClose(DocumentView_E2 instance)
            {
                System.Collections.Generic.Stack<int> crossCallCount = instance.getCallCountStack("close");
                if ((crossCallCount != null))
                {
                    if (((closeList != null) 
                                && (crossCallCount.Count != 0)))
                    {
                        int index;
                        if (((index = crossCallCount.Peek()) < closeList.Count))
                        { 
                            for (; (index < closeTypeList.Count); index++)
                            {
                                if ((instance.GetType().Equals(closeTypeList[index]) 
                                            || instance.GetType().IsSubclassOf(closeTypeList[index])))
                                {
                                    break;
                                }
                            }
                        }
                        if ((index < closeList.Count))
                        {
                            DocumentView_E2.CloseDelegate next = closeList[index];
                            crossCallCount.Pop();
                            crossCallCount.Push((index + 1));
                            next(instance);
                            return;
                        }
                        crossCallCount.Pop();
                        crossCallCount.Push(index);
                    }
                }
                if ((closeReplacement != null))
                {
                    closeReplacement(instance);
                    return;
                }
                instance.closeBody();
            }
        }

        public delegate void CloseDelegate(DocumentView_E2 _form);
        
        public delegate string EditRecordDelegate(DocumentView_E2 _form, bool _set, string _record);
        
        public delegate string EditTableDelegate(DocumentView_E2 _form, bool _set, string _table);
        
        public delegate void InitDelegate(DocumentView_E2 _form);
        
        public delegate void RunDelegate(DocumentView_E2 _form);
        
        public delegate string GetLanguageIdDelegate(DocumentView_E2 _form);
        
        public delegate string GetPdfFileNameDelegate(DocumentView_E2 _form);
        
        public delegate void RefreshCallerDelegate(DocumentView_E2 _form);
        
        public delegate void UpdateButtonVisibilitiesDelegate(DocumentView_E2 _form);

        public DocumentView_E2()
        {
            #region Init fields
            this.receipt = new Dynamics.AX.Application.DocuValue();
            this.receiptRef = new Dynamics.AX.Application.DocuRef();
            this.tagCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
            #endregion
            Args _args = new Args();
            _args.name("DocumentView_E2");
            __SetupArgs(_args);
        }
        
        public override int handle()
        {
            return classId;
        }
        
        public override int kernelhandle()
        {
            return classId;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocumentView_E2()
        {
            try
            {
                classId = ((int)(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun")));
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override string editTable([System.Runtime.InteropServices.In()] bool _set, [System.Runtime.InteropServices.In()] string _table)
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.editTableList.Count <= 0))
            {
                if ((DocumentView_E2.DocumentView_E2CoCHelper.editTableReplacement != null))
                {
                    return DocumentView_E2.DocumentView_E2CoCHelper.editTableReplacement(this, _set, _table);
                }
                return this.editTableBody(_set, _table);
            }
            System.Collections.Generic.Stack<int> crossCallCount = getCallCountStack("editTable");
            try
            {
                crossCallCount.Push(0);
                return DocumentView_E2.DocumentView_E2CoCHelper.callEditTable(this, _set, _table);
            }
            finally
            {
                crossCallCount.Pop();
                if ((crossCallCount.Count <= 0))
                {
                    removeCallCountStack("editTable");
                }
            }
        }
        
        public string editTableBody([System.Runtime.InteropServices.In()] bool _set, [System.Runtime.InteropServices.In()] string _table)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool isEventScopeEntered = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::editTable", 31);
                isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.editTable", 60, "Fenvaza");
                if ((editTablePreHandler != null) || (editTablePostHandler != null))
                {
                    xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((editTablePreHandler != null))
                    {
                        xppPrePostArgs.addArg("_set", _set);
                        xppPrePostArgs.addArg("_table", global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_table, "TableLabel"));
                        editTablePreHandler(xppPrePostArgs);
                        _set = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getArg("_set"));
                        _table = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_table"));
                    }
                }
                _table = global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_table, "TableLabel");
                if ((_set == true))
                {
                    int idOfTable;
                    if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((idOfTable = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2int(_table))))
                    {
                        tagTableId = idOfTable;
                    }
                }
                if ((tagTableId == 0))
                {
                    result = "";
                }
                else
                {
                    result = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2pname(tagTableId);
                }
                if ((editTablePostHandler != null))
                {
                    xppPrePostArgs.setArg("_set", _set);
                    xppPrePostArgs.setArg("_table", _table);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    editTablePostHandler(xppPrePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::editTable", 31);
                if (isEventScopeEntered == true)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.editTable", 60, "Fenvaza");
                }
            }
            return result;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override string editRecord([System.Runtime.InteropServices.In()] bool _set, [System.Runtime.InteropServices.In()] string _record)
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.editRecordList.Count <= 0))
            {
                if ((DocumentView_E2.DocumentView_E2CoCHelper.editRecordReplacement != null))
                {
                    return DocumentView_E2.DocumentView_E2CoCHelper.editRecordReplacement(this, _set, _record);
                }
                return this.editRecordBody(_set, _record);
            }
            System.Collections.Generic.Stack<int> crossCallCount = getCallCountStack("editRecord");
            try
            {
                crossCallCount.Push(0);
                return DocumentView_E2.DocumentView_E2CoCHelper.callEditRecord(this, _set, _record);
            }
            finally
            {
                crossCallCount.Pop();
                if ((crossCallCount.Count <= 0))
                {
                    removeCallCountStack("editRecord");
                }
            }
        }
        
        public string editRecordBody([System.Runtime.InteropServices.In()] bool _set, [System.Runtime.InteropServices.In()] string _record)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool isEventScopeEntered = false;
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::editRecord", 59);
                isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.editRecord", 60, "Fenvaza");
                if ((editRecordPreHandler != null) || (editRecordPostHandler != null))
                {
                    xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((editRecordPreHandler != null))
                    {
                        xppPrePostArgs.addArg("_set", _set);
                        xppPrePostArgs.addArg("_record", _record);
                        editRecordPreHandler(xppPrePostArgs);
                        _set = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getArg("_set"));
                        _record = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_record"));
                    }
                }
                if ((_set == true))
                {
                    long recordId;
                    if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((recordId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2int64(_record))))
                    {
                        tagRecId = recordId;
                    }
                    if ((global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagRecId) && global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagTableId)))
                    {
                        SysDictTable dt = ((SysDictTable)(object)(new SysDictTable(tagTableId).VerifyKernelClass()));
                        Microsoft.Dynamics.Ax.Xpp.Common record = dt.Makerecord();
                        if ((record == null))
                        {
                            record = new Microsoft.Dynamics.Ax.Xpp.Common();
                            record.SetNullCursor();
                        }
                        this.tagCursor = record;
                        this.tagCursor.Find(this.tagCursor.__tablehandle());
                        Microsoft.Dynamics.Ax.Xpp.Common tagCursor1 = this.tagCursor;
                        global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(tagCursor1, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(tagCursor1.__tablehandle(), "RecId")), (Microsoft.Dynamics.Ax.Xpp.exprNode)new global::Microsoft.Dynamics.Ax.Xpp.valueNode(tagRecId), 18), tagCursor1);
                        tagCursor.EndFind();
                    }
                }
                if ((global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagCursor) && global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagTableId)))
                {
                    SysDictTable dt = ((SysDictTable)(object)(new SysDictTable(tagTableId).VerifyKernelClass()));
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(this.tagCursor.LoadField(dt.Titlefield1()));
                }
                else
                {
                    result = "";
                }
                if ((editRecordPostHandler != null))
                {
                    xppPrePostArgs.setArg("_set", _set);
                    xppPrePostArgs.setArg("_record", _record);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    editRecordPostHandler(xppPrePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::editRecord", 59);
                if (isEventScopeEntered == true)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.editRecord", 60, "Fenvaza");
                }
            }
            return result;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override void init()
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.initList.Count <= 0))
            {
                if ((DocumentView_E2.DocumentView_E2CoCHelper.initReplacement != null))
                {
                    DocumentView_E2.DocumentView_E2CoCHelper.initReplacement(this);
                    return;
                }
                this.initBody();
                return;
            }
            System.Collections.Generic.Stack<int> crossCallCount = getCallCountStack("init");
            try
            {
                crossCallCount.Push(0);
                DocumentView_E2.DocumentView_E2CoCHelper.callInit(this);
                return;
            }
            finally
            {
                crossCallCount.Pop();
                if ((crossCallCount.Count <= 0))
                {
                    removeCallCountStack("init");
                }
            }
        }
        
        public void initBody()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool isEventScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::init", 157);
                isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.init", 60, "Fenvaza");
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if ((initPreHandler != null) || (initPostHandler != null))
                    {
                        xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if ((initPreHandler != null))
                        {
                            initPreHandler(xppPrePostArgs);
                        }
                    }
                    base.init();
                    bool hasDocuRefRecord;
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)args()))
                    {
                        hasDocuRefRecord = false;
                    }
                    else
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common callerRecord = args().record();
                        if ((callerRecord == null))
                        {
                            callerRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            callerRecord.SetNullCursor();
                        }
                        hasDocuRefRecord = Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(callerRecord);
                    }
                    if ((hasDocuRefRecord && (args().dataset() == Dynamics.AX.Application.DocuRef.__k_DocuRefId)))
                    {
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args().caller();
                        Microsoft.Dynamics.Ax.Xpp.Common argsRecord = args().record();
                        if ((argsRecord == null))
                        {
                            argsRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            argsRecord.SetNullCursor();
                        }
                        if ((argsRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            this.receiptRef = ((Dynamics.AX.Application.DocuRef)(object)(argsRecord.GetMapTable()));
                        }
                        else
                        {
                            this.receiptRef = new Dynamics.AX.Application.DocuRef();
                            this.receiptRef.SetNullCursor();
                        }
                        if (Form.formRunHasMethod((xFormRun)(object)caller, "getCallerDocu"))
                        {
                            if (Form.formRunHasMethod((xFormRun)(object)caller, "getDocuRef"))
                            {
                                Microsoft.Dynamics.Ax.Xpp.Common callerDocuRef = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "getDocuRef", new object[0])) as Microsoft.Dynamics.Ax.Xpp.Common;
                                if ((callerDocuRef != null) && (callerDocuRef.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                {
                                    this.receiptRef = ((Dynamics.AX.Application.DocuRef)(object)(callerDocuRef.GetMapTable()));
                                }
                                else
                                {
                                    this.receiptRef = new Dynamics.AX.Application.DocuRef();
                                    this.receiptRef.SetNullCursor();
                                }
                                args().lookupRecord(this.receiptRef);
                            }
                            this.DocuRef = this.receiptRef;
                            DocuRef_ds.query(((FormDataSource)(object)(receiptRef.dataSource())).query());
                        }
                        else
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common docuRefRecord = args().record();
                            if ((docuRefRecord == null))
                            {
                                docuRefRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                                docuRefRecord.SetNullCursor();
                            }
                            if ((docuRefRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                            {
                                this.receiptRef = ((Dynamics.AX.Application.DocuRef)(object)(docuRefRecord.GetMapTable()));
                            }
                            else
                            {
                                this.receiptRef = new Dynamics.AX.Application.DocuRef();
                                this.receiptRef.SetNullCursor();
                            }
                            this.receipt = Dynamics.AX.Application.DocuValue.find(receiptRef.ValueRecId);
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefRecId_ID).value(Global.queryValue(receiptRef.RefRecId));
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(Global.queryValue(receiptRef.RefTableId));
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID).value(Global.queryValue(receiptRef.RefCompanyId));
                        }
                    }
                    else
                    {
                        bool hasDocuValueRecord;
                        if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)args()))
                        {
                            hasDocuValueRecord = false;
                        }
                        else
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common callerRecord = args().record();
                            if ((callerRecord == null))
                            {
                                callerRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                                callerRecord.SetNullCursor();
                            }
                            hasDocuValueRecord = Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(callerRecord);
                        }
                        if ((hasDocuValueRecord && (args().dataset() == Dynamics.AX.Application.DocuValue.__k_DocuValueId)))
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common docuValueRecord = args().record();
                            if ((docuValueRecord == null))
                            {
                                docuValueRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                                docuValueRecord.SetNullCursor();
                            }
                            if ((docuValueRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                            {
                                this.receipt = ((Dynamics.AX.Application.DocuValue)(object)(docuValueRecord.GetMapTable()));
                            }
                            else
                            {
                                this.receipt = new Dynamics.AX.Application.DocuValue();
                                this.receipt.SetNullCursor();
                            }
                            DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue(receipt.RecId));
                        }
                        else
                        {
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue(0));
                        }
                    }
                    this.updateButtonVisibilities();
                    QueryBuildDataSource TagRef_E2QBDataSource1 = ((QueryBuildDataSource)(DocuRef_ds.query().dataSourceName("DocuRef").addDataSource(Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2Id)));
                    TagRef_E2QBDataSource1.addLink(65534, Dynamics.AX.Application.TagRef_E2.__k_RefRecId_ID);
                    TagRef_E2QBDataSource1.addLink(65535, Dynamics.AX.Application.TagRef_E2.__k_RefTableId_ID);
                    TagRef_E2QBDataSource1.joinMode(2);
                    QueryBuildDataSource TagDefinition_E2QBDataSource2 = ((QueryBuildDataSource)(TagRef_E2QBDataSource1.addDataSource(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id)));
                    TagDefinition_E2QBDataSource2.addLink(Dynamics.AX.Application.TagRef_E2.__k_TagRefId_ID, 65534);
                    TagDefinition_E2QBDataSource2.joinMode(2);
                    this.tagRange = SysQuery.findOrCreateRange(TagDefinition_E2QBDataSource2, Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
                    if ((initPostHandler != null))
                    {
                        xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        initPostHandler(xppPrePostArgs);
                    }
                }
                finally
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::init", 157);
                if (isEventScopeEntered == true)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.init", 60, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        private void updateButtonVisibilities()
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.updateButtonVisibilitiesReplacement != null))
            {
                DocumentView_E2.DocumentView_E2CoCHelper.updateButtonVisibilitiesReplacement(this);
                return;
            }
            this.updateButtonVisibilitiesBody();
        }
        
        private void updateButtonVisibilitiesBody()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::updateButtonVisibilities", 182);
                FormRun caller = ((FormRun)(object)(args().caller()));
                if (((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller) && (caller.design().windowType() == 5)) 
                            || (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller) && (caller.design().style() == 14))))
                {
                    return;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::updateButtonVisibilities", 182);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        private void refreshCaller()
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.refreshCallerReplacement != null))
            {
                DocumentView_E2.DocumentView_E2CoCHelper.refreshCallerReplacement(this);
                return;
            }
            this.refreshCallerBody();
        }
        
        private void refreshCallerBody()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::refreshCaller", 197);
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args().caller();
                if (((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller) && Form.formRunHasMethod((xFormRun)(object)caller, "refresh")) 
                            == true))
                {
                    Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "refresh", new object[0]);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::refreshCaller", 197);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        private string getLanguageId()
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.getLanguageIdReplacement != null))
            {
                return DocumentView_E2.DocumentView_E2CoCHelper.getLanguageIdReplacement(this);
            }
            return this.getLanguageIdBody();
        }
        
        private string getLanguageIdBody()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getLanguageId", 203);
                string language = ((xInfo)(object)(new xInfo().VerifyKernelClass())).language();
                return SrsReportRunUtil.getSpecificCultureName(language);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getLanguageId", 203);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        private string getPdfFileName()
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.getPdfFileNameReplacement != null))
            {
                return DocumentView_E2.DocumentView_E2CoCHelper.getPdfFileNameReplacement(this);
            }
            return this.getPdfFileNameBody();
        }
        
        private string getPdfFileNameBody()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getPdfFileName", 213);
                string originalFileName = receiptRef.originalFileName();
                return originalFileName;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::getPdfFileName", 213);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public override void run()
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.runList.Count <= 0))
            {
                if ((DocumentView_E2.DocumentView_E2CoCHelper.runReplacement != null))
                {
                    DocumentView_E2.DocumentView_E2CoCHelper.runReplacement(this);
                    return;
                }
                this.runBody();
                return;
            }
            System.Collections.Generic.Stack<int> crossCallCount = getCallCountStack("run");
            try
            {
                crossCallCount.Push(0);
                DocumentView_E2.DocumentView_E2CoCHelper.callRun(this);
                return;
            }
            finally
            {
                crossCallCount.Pop();
                if ((crossCallCount.Count <= 0))
                {
                    removeCallCountStack("run");
                }
            }
        }
        
        public void runBody()
        {
            bool isEventScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::run", 229);
                isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.run", 60, "Fenvaza");
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", this);
                try
                {
                    if ((runPreHandler != null) || (runPostHandler != null))
                    {
                        xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if ((runPreHandler != null))
                        {
                            runPreHandler(xppPrePostArgs);
                        }
                    }
                    base.run();
                    this.forceLegacyGrid();
                    DocuRef_ds.positionToRecord(receiptRef);
                    args().lookupRecord(this.receiptRef);
                    DocuRef_ds.research(false);
                    if ((runPostHandler != null))
                    {
                        xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        runPostHandler(xppPrePostArgs);
                    }
                }
                finally
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::run", 229);
                if (isEventScopeEntered == true)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.run", 60, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override void close()
        {
            if ((DocumentView_E2.DocumentView_E2CoCHelper.closeList.Count <= 0))
            {
                if ((DocumentView_E2.DocumentView_E2CoCHelper.closeReplacement != null))
                {
                    DocumentView_E2.DocumentView_E2CoCHelper.closeReplacement(this);
                    return;
                }
                this.closeBody();
                return;
            }
            System.Collections.Generic.Stack<int> crossCallCount = getCallCountStack("close");
            try
            {
                crossCallCount.Push(0);
                DocumentView_E2.DocumentView_E2CoCHelper.callClose(this);
                return;
            }
            finally
            {
                crossCallCount.Pop();
                if ((crossCallCount.Count <= 0))
                {
                    removeCallCountStack("close");
                }
            }
        }
        
        public void closeBody()
        {
            bool isEventScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::close", 239);
                isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.close", 60, "Fenvaza");
                if ((closePreHandler != null) || (closePostHandler != null))
                {
                    xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((closePreHandler != null))
                    {
                        closePreHandler(xppPrePostArgs);
                    }
                }
                base.close();
                this.refreshCaller();
                if ((closePostHandler != null))
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    closePostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::close", 239);
                if (isEventScopeEntered == true)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.close", 60, "Fenvaza");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool isEventScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitMember", 0);
                isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitMember", 60, "Fenvaza");
                this.DocuRef_ds = ((DocumentView_E2.DocuRefDataSource)(object)(this.dataSource("DocuRef")));
                this.DocuValue_ds = ((FormDataSource)(object)(this.dataSource("DocuValue")));
                this.DocumentActions = ((FormButtonGroupControl)(object)(this.control(this.controlId("DocumentActions"))));
                this.NavigationGroup = ((FormGroupControl)(object)(this.control(this.controlId("NavigationGroup"))));
                this.Documents = ((FormGridControl)(object)(this.control(this.controlId("Documents"))));
                this.TagItControl_E21 = ((TagItControl_E2)(object)(this.control(this.controlId("TagItControl_E21"))));
                this.id = ((DocumentView_E2.TableLookup)(object)(this.control(this.controlId("TableLookup"))));
                this.ie = ((DocumentView_E2.TableIdentifier)(object)(this.control(this.controlId("TableIdentifier"))));
                this.ig = ((DocumentView_E2.RecordLookup)(object)(this.control(this.controlId("RecordLookup"))));
                this.ih = ((DocumentView_E2.RecordIdentifier)(object)(this.control(this.controlId("RecordIdentifier"))));
                this.ii = ((DocumentView_E2.AddTag)(object)(this.control(this.controlId("AddTag"))));
                this.ViewerTab = ((FormTabControl)(object)(this.control(this.controlId("ViewerTab"))));
                this.PreviousRecord = ((FormCommandButtonControl)(object)(this.control(this.controlId("PreviousRecord"))));
                this.DocuViewerContainer1 = ((Dynamics.AX.Application.Forms.DocuViewerContainer_ettach)(object)(this.control(this.controlId("DocuViewerContainer1"))));
                this.NextRecord = ((FormCommandButtonControl)(object)(this.control(this.controlId("NextRecord"))));
                if ((initMemberPreHandler != null) || (initMemberPostHandler != null))
                {
                    xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((initMemberPreHandler != null))
                    {
                        initMemberPreHandler(xppPrePostArgs);
                    }
                }
                if ((initMemberPostHandler != null))
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    initMemberPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitMember", 0);
                if (isEventScopeEntered == true)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitMember", 60, "Fenvaza");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool isEventScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitDataMethods", 0);
                isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitDataMethods", 60, "Fenvaza");
                this.addDisplayMethod("editTable", 2, 16, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0);
                this.addDisplayMethod("editRecord", 2, 0, 0, 0);
                this.addDisplayMethod("`editTable", 2, 16, global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0);
                this.addDisplayMethod("`editRecord", 2, 0, 0, 0);
                this.addDisplayMethod("fileExtension", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
                this.addDisplayMethod("fileType", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
                this.addDisplayMethod("tableLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                this.addDisplayMethod("firstLine", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
                this.addDisplayMethod("isValueAttached", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
                this.addDisplayMethod("originalFileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
                this.addDisplayMethod("refCaption", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
                this.addDisplayMethod("refTablename", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
                this.addDisplayMethod("url", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
                this.addDisplayMethod("mcrGetDocuSubject", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("MCRDocuSubject"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
                this.addDisplayMethod("`getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
                this.addDisplayMethod("fileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                this.addDisplayMethod("fileNameValue", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                this.addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
                if ((DocumentView_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null))
                {
                    DocumentView_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = global::Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocumentView_E2");
                }
                DocumentView_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
                if ((initDataMethodsPreHandler != null) || (initDataMethodsPostHandler != null))
                {
                    xppPrePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((initDataMethodsPreHandler != null))
                    {
                        initDataMethodsPreHandler(xppPrePostArgs);
                    }
                }
                if ((initDataMethodsPostHandler != null))
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    initDataMethodsPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitDataMethods", 0);
                if (isEventScopeEntered == true)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitDataMethods", 60, "Fenvaza");
                }
            }
        }
        
        private System.Collections.Generic.Stack<int> getCallCountStack(string methodName)
        {
            if ((this.crossCallCounts == null))
            {
                this.crossCallCounts = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> result;
            if (this.crossCallCounts.TryGetValue(methodName, out result))
            {
                return result;
            }
            result = new System.Collections.Generic.Stack<int>();
            this.crossCallCounts.Add(methodName, result);
            return result;
        }

        private void removeCallCountStack(string methodName)
        {
            this.crossCallCounts.Remove(methodName);
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocumentView_E2), this);
            }
        }
        
        private Dynamics.AX.Application.DocuRef DocuRef
        {
            get
            {
                if ((this._DocuRef == null))
                {
                    var ctx = this.dataSource("DocuRef");
                    if ((ctx == null))
                    {
                        return new Dynamics.AX.Application.DocuRef();
                    }
                    this._DocuRef = ((object)ctx.cursor()) as Dynamics.AX.Application.DocuRef;
                }
                return this._DocuRef;
            }
            set
            {
                this._DocuRef = value;
            }
        }
        
        private Query DocuRef_q
        {
            get
            {
                if ((this._DocuRef_q == null))
                {
                    var ctx = this.dataSource("DocuRef");
                    this._DocuRef_q = ((object)((FormDataSource)(object)ctx).query()) as Query;
                }
                return this._DocuRef_q;
            }
            set
            {
                this._DocuRef_q = value;
            }
        }
        
        private QueryRun DocuRef_qr
        {
            get
            {
                if ((this._DocuRef_qr == null))
                {
                    var ctx = this.dataSource("DocuRef");
                    this._DocuRef_qr = ((object)((FormDataSource)(object)ctx).queryRun()) as QueryRun;
                }
                return this._DocuRef_qr;
            }
            set
            {
                this._DocuRef_qr = value;
            }
        }
        
        private Dynamics.AX.Application.DocuValue DocuValue
        {
            get
            {
                if ((this._DocuValue == null))
                {
                    var ctx = this.dataSource("DocuValue");
                    if ((ctx == null))
                    {
                        return new Dynamics.AX.Application.DocuValue();
                    }
                    this._DocuValue = ((object)ctx.cursor()) as Dynamics.AX.Application.DocuValue;
                }
                return this._DocuValue;
            }
            set
            {
                this._DocuValue = value;
            }
        }
        
        private Query DocuValue_q
        {
            get
            {
                if ((this._DocuValue_q == null))
                {
                    var ctx = this.dataSource("DocuValue");
                    this._DocuValue_q = ((object)((FormDataSource)(object)ctx).query()) as Query;
                }
                return this._DocuValue_q;
            }
            set
            {
                this._DocuValue_q = value;
            }
        }
        
        private QueryRun DocuValue_qr
        {
            get
            {
                if ((this._DocuValue_qr == null))
                {
                    var ctx = this.dataSource("DocuValue");
                    this._DocuValue_qr = ((object)((FormDataSource)(object)ctx).queryRun()) as QueryRun;
                }
                return this._DocuValue_qr;
            }
            set
            {
                this._DocuValue_qr = value;
            }
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if ((this.xArgs.@object() == null))
            {
                this.xArgs.name("DocumentView_E2");
            }
            element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DocumentView_E2");
        }
        
        public DocumentView_E2(xArgs _args)
        {
            #region Init fields
            this.receipt = new Dynamics.AX.Application.DocuValue();
            this.receiptRef = new Dynamics.AX.Application.DocuRef();
            this.tagCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
            #endregion
            __SetupArgs(_args);
        }
        
        #region Class design 'DocumentView_E2'
        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In()] FormRun formRun)
        {
            bool isEventScopeEntered = false;
            Form ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitializeExtDesign", 173);
                isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitializeExtDesign", 60, "Fenvaza");
                Form _form = formRun.form();
                FormBuildDesign designTarget = _form.design();
                FormBuildControl controlTarget = ((object)designTarget.control("NavigationGroup")) as FormBuildControl;
                QuickFilterControlBuild quickControl = ((QuickFilterControlBuild)(object)(controlTarget.addControlEx("QuickFilterControl", "QuickFilterControl", ((FormBuildControl)(null)), true)));
                ((FormBuildControl)(quickControl)).name("QuickFilterControl");
                ((FormBuildControl)(quickControl)).width(0, 3);
                quickControl.targetControlName("Documents");
                controlTarget = ((object)designTarget.control("TagitGroup")) as FormBuildControl;
                FormBuildStringControl filterTags = ((FormBuildStringControl)(object)(((object)designTarget.control("FilterTags")) as FormBuildControl));
                TagItControlBuild_E2 TagItControl = ((TagItControlBuild_E2)(object)(controlTarget.addControlEx("TagItControl_E2", "TagItControl_E21", ((FormBuildControl)(filterTags)))));
                ((FormBuildControl)(TagItControl)).autoDeclaration(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(1));
                ((FormBuildControl)(TagItControl)).name("TagItControl_E21");
                TagItControl.dataSource("DocuRef");
                TagItControl.parmDataSource("DocuRef");
                FormBindingDataField bfdtagData = new FormBindingDataField();
                bfdtagData.parmDataSource("DocuRef");
                bfdtagData.parmDataField("RecordIdentifiers_E2");
                TagItControl.parmTags(bfdtagData);
                controlTarget = ((object)designTarget.control("ContentGroup")) as FormBuildControl;
                DocuViewerContainerBuild_ettach DocuViewerContainer = ((DocuViewerContainerBuild_ettach)(object)(controlTarget.addControlEx("DocuViewerContainer_ettach", "DocuViewerContainer1", ((FormBuildControl)(null)), true)));
                FormBuildContainerControl viewerContainer = ((FormBuildContainerControl)(DocuViewerContainer));
                viewerContainer.autoDeclaration(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(1));
                viewerContainer.name("DocuViewerContainer1");
                viewerContainer.neededPermission(6);
                viewerContainer.autoDeclaration(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(1));
                viewerContainer.name("DocuViewerContainer1");
                viewerContainer.neededPermission(6);
                viewerContainer.height(0, 3);
                viewerContainer.width(0, 3);
                DocuViewerContainer.imageAnnotatorControllerClassName("DocuRefImageAnnotatorController");
                DocuViewerContainer.dataSource("DocuRef");
                DocuViewerContainer.disableDelete(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
                DocuViewerContainer.disableUpload(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
                DocuViewerContainer.disableURL(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                DocuViewerContainer.disableNotes(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                DocuViewerContainer.disableAnnotator(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                DocuViewerContainer.disableDocumentViewer(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                DocuViewerContainer.maxWidth(0);
                DocuViewerContainer.maxHeight(0);
                DocuViewerContainer.showScanProcessInfo(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
                ret = _form;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2::__InitializeExtDesign", 173);
                if (isEventScopeEntered == true)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitializeExtDesign", 60, "Fenvaza");
                }
            }
            return ret;
        }
        
        private class DocuRefDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;

            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            
            public DocuRefDataSource(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }

            public DocuRefDataSource()
            {
            }
            
            public DocuRefDataSource(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            [System.Diagnostics.DebuggerHidden()]
            public override object[] getThumbnail_E2([System.Runtime.InteropServices.In()] Dynamics.AX.Application.DocuRef _docuRef)
            {
                if (global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "DocumentView_E2"))
                {
                    global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "DocumentView_E2");
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", new object[] {
                                this,
                                _docuRef}));
                }
                return this.getThumbnail_E2Body(_docuRef);
            }
            
            public object[] getThumbnail_E2Body([System.Runtime.InteropServices.In()] Dynamics.AX.Application.DocuRef _docuRef)
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::getThumbnail_E2", 248);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getThumbnail_E2", 60, "Fenvaza");
                    if ((_docuRef == null))
                    {
                        throw new System.NullReferenceException();
                    }
                    return Dynamics.AX.Application.DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::getThumbnail_E2", 248);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.getThumbnail_E2", 60, "Fenvaza");
                    }
                }
            }

            [System.Diagnostics.DebuggerHidden()]
            public override int next()
            {
                if (global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("next", "DocuRef", "DocumentView_E2"))
                {
                    global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "next", "DocuRef", "DocumentView_E2");
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("next", new object[] {
                                    this}));
                }
                return this.nextBody();
            }
            
            public int nextBody()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::next", 264);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.next", 60, "Fenvaza");
                    int result = 0;
                    result = base.next();
                    if ((result == 0))
                    {
                        form.DocuRef_ds.first();
                    }
                    return result;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::next", 264);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.next", 60, "Fenvaza");
                    }
                }
            }

            [System.Diagnostics.DebuggerHidden()]
            public override int prev()
            {
                if (global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("prev", "DocuRef", "DocumentView_E2"))
                {
                    global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "prev", "DocuRef", "DocumentView_E2");
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("prev", new object[] {
                                    this}));
                }
                return this.prevBody();
            }
            
            public int prevBody()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::prev", 280);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.prev", 60, "Fenvaza");
                    int result = 0;
                    result = base.prev();
                    if ((result == 0))
                    {
                        form.DocuRef_ds.last();
                    }
                    return result;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::prev", 280);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.prev", 60, "Fenvaza");
                    }
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override string parentTitleFields([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Common _record)
            {
                if (global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("parentTitleFields", "DocuRef", "DocumentView_E2"))
                {
                    global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "parentTitleFields", "DocuRef", "DocumentView_E2");
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("parentTitleFields", new object[] {
                                    this,
                                    _record}));
                }
                return this.parentTitleFieldsBody(_record);
            }
            
            public string parentTitleFieldsBody([System.Runtime.InteropServices.In()] Microsoft.Dynamics.Ax.Xpp.Common _record)
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::parentTitleFields", 294);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.parentTitleFields", 60, "Fenvaza");
                    string result = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    result = global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "TitleFields");
                    return result;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::parentTitleFields", 294);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.parentTitleFields", 60, "Fenvaza");
                    }
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override int active()
            {
                if (global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "DocuRef", "DocumentView_E2"))
                {
                    global::Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "DocuRef", "DocumentView_E2");
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", new object[] {
                                    this}));
                }
                return this.activeBody();
            }
            
            public int activeBody()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::active", 309);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.active", 60, "Fenvaza");
                    int result = 0;
                    result = base.active();
                    form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                    return result;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::active", 309);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.active", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class Open : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public Open()
            {
            }
            
            public Open(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public Open(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void clicked()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+Open::clicked", 326);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 60, "Fenvaza");
                    string url = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    Browser browser = ((Browser)(object)(new Browser().VerifyKernelClass()));
                    url = Dynamics.AX.Application.DocumentManagement.getAttachmentPublicUrl(Dynamics.AX.Application.DocuRef.findValue(form.DocuValue.RecId));
                    browser.navigate(url);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+Open::clicked", 326);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class FilterTags : FormStringControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public FilterTags()
            {
            }
            
            public FilterTags(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public FilterTags(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void textChange()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::textChange", 342);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.textChange", 60, "Fenvaza");
                    base.textChange();
                    form.tagRange.value(SysQuery.valueLike(this.text()));
                    form.DocuRef_ds.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::textChange", 342);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.textChange", 60, "Fenvaza");
                    }
                }
            }
            
            public override bool modified()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::modified", 358);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.modified", 60, "Fenvaza");
                    bool result = false;
                    result = base.modified();
                    form.tagRange.value(SysQuery.valueLike(this.text()));
                    form.DocuRef_ds.executeQuery();
                    return result;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::modified", 358);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.modified", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class TableLookup : FormStringControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public TableLookup()
            {
            }
            
            public TableLookup(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public TableLookup(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void lookup()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableLookup::lookup", 374);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableId(this, Microsoft.Dynamics.Ax.Xpp.TableGroup.Main);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableLookup::lookup", 374);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class TableIdentifier : FormInt64Control
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public TableIdentifier()
            {
            }
            
            public TableIdentifier(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public TableIdentifier(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void lookup()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::lookup", 386);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableId(this, Microsoft.Dynamics.Ax.Xpp.TableGroup.Main);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::lookup", 386);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    }
                }
            }
            
            public override bool validate()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::validate", 401);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 60, "Fenvaza");
                    bool result = false;
                    result = base.validate();
                    return result;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::validate", 401);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class RecordLookup : FormStringControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public RecordLookup()
            {
            }
            
            public RecordLookup(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public RecordLookup(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void lookup()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::lookup", 418);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableRecord(this, form.tagTableId, this);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::lookup", 418);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    }
                }
            }
            
            public override bool validate()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::validate", 434);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 60, "Fenvaza");
                    bool result = false;
                    result = base.validate();
                    return result;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::validate", 434);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class RecordIdentifier : FormInt64Control
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public RecordIdentifier()
            {
            }
            
            public RecordIdentifier(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public RecordIdentifier(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void lookup()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::lookup", 448);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableRecord(form.ig, form.tagTableId, this);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::lookup", 448);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    }
                }
            }
            
            public override bool validate()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::validate", 465);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 60, "Fenvaza");
                    bool result = false;
                    result = base.validate();
                    return result;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::validate", 465);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class CreateAndAssignTag : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public CreateAndAssignTag()
            {
            }
            
            public CreateAndAssignTag(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public CreateAndAssignTag(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void clicked()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+CreateAndAssignTag::clicked", 547);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 60, "Fenvaza");
                    base.clicked();
                    Dynamics.AX.Application.TagDefinition_E2 tagDefinition = Dynamics.AX.Application.TagDefinition_E2.createTagFromRecord(form.tagCursor);
                    Dynamics.AX.Application.TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, element.docCursor(), true);
                    Microsoft.Dynamics.Ax.Xpp.Common emptyCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
                    emptyCursor.SetNullCursor();
                    form.tagCursor = emptyCursor;
                    form.tagTableId = 0;
                    form.tagRecId = 0;
                    form.id.text("");
                    form.ig.text("");
                    form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                    form.TagItControl_E21.SendCommandToJavaScript();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+CreateAndAssignTag::clicked", 547);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class AddTag : FormStringControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public AddTag()
            {
            }
            
            public AddTag(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public AddTag(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void lookup()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+AddTag::lookup", 587);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    Query query = ((Query)(object)(new Query().VerifyKernelClass()));
                    QueryBuildDataSource queryBuildDataSource1 = query.addDataSource(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id);
                    SysQuery.findOrCreateRange(queryBuildDataSource1, Dynamics.AX.Application.TagDefinition_E2.__k_BaseDocTag_ID).value(SysQuery.value(Microsoft.Dynamics.Ax.Xpp.NoYes.Yes));
                    SysQuery.findOrCreateRange(queryBuildDataSource1, Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID).value(SysQuery.valueNot(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id));
                    SysQuery.findOrCreateRange(queryBuildDataSource1, Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID).value(SysQuery.valueNotEmptyString());
                    SysTableLookup tableLookup = SysTableLookup.newParameters(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id, this, true);
                    ((SysTableLookupBase)(tableLookup)).parmCallingControl(this);
                    ((SysTableLookupBase)(tableLookup)).parmQuery(query);
                    tableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_TableLabel_E2_ID);
                    tableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_RecordIdentifiers_E2_ID, true);
                    tableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
                    tableLookup.performFormLookup();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+AddTag::lookup", 587);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 60, "Fenvaza");
                    }
                }
            }
        }
        
        private class AssignTag : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DocumentView_E2 _element;
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DocumentView_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public AssignTag()
            {
            }
            
            public AssignTag(System.IntPtr _ctx, object _frm) : 
                    base(_ctx)
            {
                this.form = ((Dynamics.AX.Application.Forms.DocumentView_E2)(_frm));
                this.element = this.form;
            }
            
            public AssignTag(System.IntPtr _ctx) : 
                    base(_ctx)
            {
            }

            public override void clicked()
            {
                bool isEventScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+AssignTag::clicked", 650);
                    isEventScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 60, "Fenvaza");
                    base.clicked();
                    Dynamics.AX.Application.TagDefinition_E2 tagDefinition = Dynamics.AX.Application.TagDefinition_E2.findFromRecordId(form.ii.text());
                    Dynamics.AX.Application.TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, element.docCursor(), true);
                    form.ii.text("");
                    form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                    form.TagItControl_E21.SendCommandToJavaScript();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocumentView_E2.xpp", "Dynamics.AX.Application.Forms.DocumentView_E2+AssignTag::clicked", 650);
                    if (isEventScopeEntered == true)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 60, "Fenvaza");
                    }
                }
            }
        }
        #endregion
    }
}
