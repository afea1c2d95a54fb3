using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    [CompilerTypeAttribute((CompilerElementType)1)]
    public partial class DocPreview_E2 : FormRun
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int classId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getCallerDocuPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getCallerDocuPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRefPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRefPostHandler;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocCallStacks;
        public Dynamics.AX.Application.DocuValue receipt;
        public Dynamics.AX.Application.DocuRef receiptRef;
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
        public FormButtonControl Remove;
        public FormStaticTextControl DocumentName;
        public DocuViewerContainer_ettach DocuViewerContainer_ettach1;
        public Form form;
        public DocPreview_E2 element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        public DocPreview_E2()
        {
            __InitFields();
            Args formArgs = new Args();
            ((xArgs)formArgs).name("DocPreview_E2");
            __SetupArgs(formArgs);
        }
        private void __InitFields()
        {
            receipt = new Dynamics.AX.Application.DocuValue();
            receiptRef = new Dynamics.AX.Application.DocuRef();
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
        static DocPreview_E2()
        {
            try
            {
                classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DocPreview_E2");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        private bool initDisplayOptions()
        {
            bool hideActions;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::initDisplayOptions", 21u);
                DragDropLicenseType_E2 licenseType = Dynamics.AX.Application.DragDropParameters_E2.find().getFunc();
                hideActions = !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Premium)
                    && !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Basic)
                    && !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Standard);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::initDisplayOptions", 21u);
            }
            return hideActions;
        }
        [System.Diagnostics.DebuggerHidden]
        public override void init()
        {
            if (Dynamics.AX.Application.Forms.DocPreview_E2.DocPreview_E2CoCHelper.initList.Count <= 0)
            {
                initImplementation();
                return;
            }
            System.Collections.Generic.Stack<int> callStack = default;
            try
            {
                callStack = getCocCallStack("init");
                callStack.Push(0);
                Dynamics.AX.Application.Forms.DocPreview_E2.DocPreview_E2CoCHelper.callNextInit(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCocCallStack("init");
                }
            }
        }
        public void initImplementation()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default;
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::init", 115u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.init", 2, "Fenvaza");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", (xFormRun)this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if ((object)initPreHandler != null || (object)initPostHandler != null)
                    {
                        prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);
                        if ((object)initPreHandler != null)
                        {
                            initPreHandler.Invoke(prePostArgs);
                        }
                    }
                    base.init();
                    bool hasRecord;
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)args()))
                    {
                        hasRecord = false;
                    }
                    else
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common argsRecord = args().@record();
                        if ((object)argsRecord == null)
                        {
                            argsRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            argsRecord.SetNullCursor();
                        }
                        hasRecord = Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(argsRecord);
                    }
                    if (hasRecord && args().dataset() == Dynamics.AX.Application.DocuRef.__k_DocuRefId)
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common record = args().@record();
                        if ((object)record == null)
                        {
                            record = new Microsoft.Dynamics.Ax.Xpp.Common();
                            record.SetNullCursor();
                        }
                        Dynamics.AX.Application.DocuRef docuRef;
                        if ((object)record.GetType() != (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            docuRef = (Dynamics.AX.Application.DocuRef)(object)record.GetMapTable();
                        }
                        else
                        {
                            docuRef = new Dynamics.AX.Application.DocuRef();
                            ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).SetNullCursor();
                        }
                        receiptRef = docuRef;
                        long docuRefRecId = ((Microsoft.Dynamics.Ax.Xpp.Common)receiptRef).RecId;
                        receipt = Dynamics.AX.Application.DocuValue.find(receiptRef.ValueRecId);
                        DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue((object)docuRefRecId));
                    }
                    else
                    {
                        bool hasValueRecord;
                        if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)args()))
                        {
                            hasValueRecord = false;
                        }
                        else
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common argsRecord = args().@record();
                            if ((object)argsRecord == null)
                            {
                                argsRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                                argsRecord.SetNullCursor();
                            }
                            hasValueRecord = Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(argsRecord);
                        }
                        if (hasValueRecord && args().dataset() == Dynamics.AX.Application.DocuValue.__k_DocuValueId)
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common record = args().@record();
                            if ((object)record == null)
                            {
                                record = new Microsoft.Dynamics.Ax.Xpp.Common();
                                record.SetNullCursor();
                            }
                            Dynamics.AX.Application.DocuValue docuValue;
                            if ((object)record.GetType() != (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                            {
                                docuValue = (Dynamics.AX.Application.DocuValue)(object)record.GetMapTable();
                            }
                            else
                            {
                                docuValue = new Dynamics.AX.Application.DocuValue();
                                ((Microsoft.Dynamics.Ax.Xpp.Common)docuValue).SetNullCursor();
                            }
                            receipt = docuValue;
                            DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue((object)((Microsoft.Dynamics.Ax.Xpp.Common)receipt).RecId));
                        }
                        else if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(args().caller()))
                        {
                            Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args().caller();
                            object[] nameArgs = new object[0];
                            if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((object)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType((object)caller, (string)"name", nameArgs), (object)"DragDropFormPart_E2"))
                            {
                                object[] getDocuRefArgs = new object[0];
                                object callerDocuRef = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((object)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType((object)caller, (string)"getdocuref", getDocuRefArgs));
                                Microsoft.Dynamics.Ax.Xpp.Common callerDocuRefRecord = callerDocuRef as Microsoft.Dynamics.Ax.Xpp.Common;
                                Dynamics.AX.Application.DocuRef docuRef;
                                if (callerDocuRefRecord != null && (object)callerDocuRefRecord.GetType() != (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                                {
                                    docuRef = (Dynamics.AX.Application.DocuRef)(object)callerDocuRefRecord.GetMapTable();
                                }
                                else
                                {
                                    docuRef = new Dynamics.AX.Application.DocuRef();
                                    ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).SetNullCursor();
                                }
                                receiptRef = docuRef;
                            }
                            else
                            {
                                object[] getDocuRecordArgs = new object[0];
                                object docuRecordObject = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((object)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType((object)caller, (string)"getDocuRecord", getDocuRecordArgs));
                                Microsoft.Dynamics.Ax.Xpp.Common docuRecord;
                                if (docuRecordObject != null)
                                {
                                    docuRecord = (Microsoft.Dynamics.Ax.Xpp.Common)docuRecordObject;
                                }
                                else
                                {
                                    docuRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                                    docuRecord.SetNullCursor();
                                }
                                if (docuRecord.TableId == Dynamics.AX.Application.DocuRef.__k_DocuRefId)
                                {
                                    Dynamics.AX.Application.DocuRef docuRef;
                                    if ((object)docuRecord.GetType() != (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                                    {
                                        docuRef = (Dynamics.AX.Application.DocuRef)(object)docuRecord.GetMapTable();
                                    }
                                    else
                                    {
                                        docuRef = new Dynamics.AX.Application.DocuRef();
                                        ((Microsoft.Dynamics.Ax.Xpp.Common)docuRef).SetNullCursor();
                                    }
                                    receiptRef = docuRef;
                                }
                                else if (docuRecord.TableId == Dynamics.AX.Application.DocuValue.__k_DocuValueId)
                                {
                                    Dynamics.AX.Application.DocuValue docuValue;
                                    if ((object)docuRecord.GetType() != (object)typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                                    {
                                        docuValue = (Dynamics.AX.Application.DocuValue)(object)docuRecord.GetMapTable();
                                    }
                                    else
                                    {
                                        docuValue = new Dynamics.AX.Application.DocuValue();
                                        ((Microsoft.Dynamics.Ax.Xpp.Common)docuValue).SetNullCursor();
                                    }
                                    receipt = docuValue;
                                    DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue((object)((Microsoft.Dynamics.Ax.Xpp.Common)receipt).RecId));
                                }
                                else
                                {
                                    int rootTableId = Dynamics.AX.Application.DocuRef.GetRootTableID(docuRecord.TableId);
                                    receiptRef = Dynamics.AX.Application.DocuRef.findTableIdRecId(docuRecord.dataAreaId, rootTableId, docuRecord.RecId);
                                }
                            }
                            if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)receiptRef))
                            {
                                long docuRefRecId = ((Microsoft.Dynamics.Ax.Xpp.Common)receiptRef).RecId;
                                receipt = Dynamics.AX.Application.DocuValue.find(receiptRef.ValueRecId);
                                DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue((object)docuRefRecId));
                            }
                        }
                        else
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS22996")));
                        }
                    }
                    Dynamics.AX.Application.DocuRef documentRef = receiptRef;
                    if ((object)documentRef == null)
                    {
                        throw new System.NullReferenceException();
                    }
                    DocumentName.text(DocuRef_E2_Extension.fileIdentifier_E2(documentRef));
                    updateButtonVisibilities();
                    if ((object)initPostHandler != null)
                    {
                        prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        initPostHandler.Invoke(prePostArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", (xFormRun)this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::init", 115u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.init", 2, "Fenvaza");
                }
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public virtual Microsoft.Dynamics.Ax.Xpp.Common getCallerDocu()
        {
            if (Dynamics.AX.Application.Forms.DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuList.Count <= 0)
            {
                return getCallerDocuImplementation();
            }
            System.Collections.Generic.Stack<int> callStack = default;
            try
            {
                callStack = getCocCallStack("getCallerDocu");
                callStack.Push(0);
                return Dynamics.AX.Application.Forms.DocPreview_E2.DocPreview_E2CoCHelper.callNextGetCallerDocu(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCocCallStack("getCallerDocu");
                }
            }
        }
        public Microsoft.Dynamics.Ax.Xpp.Common getCallerDocuImplementation()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default;
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.Common callerDocu;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getCallerDocu", 126u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getCallerDocu", 2, "Fenvaza");
                if ((object)getCallerDocuPreHandler != null || (object)getCallerDocuPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);
                    if ((object)getCallerDocuPreHandler != null)
                    {
                        getCallerDocuPreHandler.Invoke(prePostArgs);
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args().caller();
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller) && Form.formRunHasMethod((xFormRun)(object)caller, (string)"getCallerDocu"))
                {
                    object[] callArgs = new object[0];
                    object callerDocuObject = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((object)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType((object)caller, (string)"getCallerDocu", callArgs));
                    if (callerDocuObject != null)
                    {
                        callerDocu = (Microsoft.Dynamics.Ax.Xpp.Common)callerDocuObject;
                    }
                    else
                    {
                        callerDocu = new Microsoft.Dynamics.Ax.Xpp.Common();
                        callerDocu.SetNullCursor();
                    }
                }
                else
                {
                    callerDocu = receiptRef;
                }
                if ((object)getCallerDocuPostHandler != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue((object)callerDocu);
                    getCallerDocuPostHandler.Invoke(prePostArgs);
                    object returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((object)prePostArgs.getReturnValue());
                    if (returnValue != null)
                    {
                        callerDocu = (Microsoft.Dynamics.Ax.Xpp.Common)returnValue;
                    }
                    else
                    {
                        callerDocu = new Microsoft.Dynamics.Ax.Xpp.Common();
                        callerDocu.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getCallerDocu", 126u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getCallerDocu", 2, "Fenvaza");
                }
            }
            return callerDocu;
        }
        private void reFresh()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::reFresh", 136u);
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args().caller();
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller) && Form.formRunHasMethod((xFormRun)(object)caller, (string)"reFresh"))
                {
                    object[] callArgs = new object[0];
                    Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType((object)caller, (string)"reFresh", callArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::reFresh", 136u);
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public virtual Microsoft.Dynamics.Ax.Xpp.Common getDocuRef([System.Runtime.InteropServices.In] bool _select, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefaultSelect)
        {
            if (useDefaultSelect)
            {
                _select = false;
            }
            if (Dynamics.AX.Application.Forms.DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefList.Count <= 0)
            {
                return getDocuRefImplementation(_select, useDefaultSelect);
            }
            System.Collections.Generic.Stack<int> callStack = default;
            try
            {
                callStack = getCocCallStack("getDocuRef");
                callStack.Push(0);
                return Dynamics.AX.Application.Forms.DocPreview_E2.DocPreview_E2CoCHelper.callNextGetDocuRef(this, _select, useDefaultSelect);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCocCallStack("getDocuRef");
                }
            }
        }
        public Microsoft.Dynamics.Ax.Xpp.Common getDocuRefImplementation([System.Runtime.InteropServices.In] bool _select, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue(true)] bool useDefaultSelect)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default;
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.Common docuRefRecord;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getDocuRef", 156u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getDocuRef", 2, "Fenvaza");
                if ((object)getDocuRefPreHandler != null || (object)getDocuRefPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);
                    if ((object)getDocuRefPreHandler != null)
                    {
                        prePostArgs.addArg("_select", (object)_select);
                        getDocuRefPreHandler.Invoke(prePostArgs);
                        _select = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((object)prePostArgs.getArg("_select"));
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args().caller();
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller) && Form.formRunHasMethod((xFormRun)(object)caller, (string)"getDocuRef"))
                {
                    object[] callArgs = new object[0];
                    object callerDocuRefObject = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((object)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType((object)caller, (string)"getDocuRef", callArgs));
                    Microsoft.Dynamics.Ax.Xpp.Common callerDocuRef;
                    if (callerDocuRefObject != null)
                    {
                        callerDocuRef = (Microsoft.Dynamics.Ax.Xpp.Common)callerDocuRefObject;
                    }
                    else
                    {
                        callerDocuRef = new Microsoft.Dynamics.Ax.Xpp.Common();
                        callerDocuRef.SetNullCursor();
                    }
                    FormDataSource callerDataSource = (FormDataSource)(object)(FormObjectSet)(object)callerDocuRef.dataSource();
                    callerDataSource.positionToRecord((Microsoft.Dynamics.Ax.Xpp.Common)this.DocuRef);
                    if (_select && Form.formRunHasMethod((xFormRun)(object)caller, (string)"selectDocuRefRecord"))
                    {
                        object[] selectArgs = new object[1];
                        selectArgs[0] = this.DocuRef;
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType((object)caller, (string)"selectDocuRefRecord", selectArgs);
                    }
                    docuRefRecord = callerDocuRef;
                }
                else
                {
                    docuRefRecord = this.DocuRef;
                }
                if ((object)getDocuRefPostHandler != null)
                {
                    prePostArgs.setArg("_select", (object)_select);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue((object)docuRefRecord);
                    getDocuRefPostHandler.Invoke(prePostArgs);
                    object returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon((object)prePostArgs.getReturnValue());
                    if (returnValue != null)
                    {
                        docuRefRecord = (Microsoft.Dynamics.Ax.Xpp.Common)returnValue;
                    }
                    else
                    {
                        docuRefRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                        docuRefRecord.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getDocuRef", 156u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getDocuRef", 2, "Fenvaza");
                }
            }
            return docuRefRecord;
        }
        private void updateButtonVisibilities()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::updateButtonVisibilities", 184u);
                FormRun callerForm = (FormRun)(object)args().caller();
                bool hasCallerForm = Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)callerForm);
                if (!(hasCallerForm && ((xFormRun)callerForm).design().windowType() == 5))
                {
                    if (hasCallerForm && ((xFormRun)callerForm).design().style() == 14)
                    {
                        Remove.visible(false);
                    }
                }
                if (initDisplayOptions())
                {
                    DocumentActions.visible(false);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::updateButtonVisibilities", 184u);
            }
        }
        private void refreshCaller()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::refreshCaller", 195u);
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = args().caller();
                object[] callArgs = new object[0];
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType((object)caller, (string)"refresh", callArgs);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::refreshCaller", 195u);
            }
        }
        private string getLanguageId()
        {
            string cultureName;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getLanguageId", 201u);
                string language = ((xInfo)(object)((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)new xInfo()).VerifyKernelClass()).language();
                cultureName = SrsReportRunUtil.getSpecificCultureName(language);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getLanguageId", 201u);
            }
            return cultureName;
        }
        private string getPdfFileName()
        {
            string fileName;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getPdfFileName", 211u);
                fileName = receiptRef.originalFileName();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getPdfFileName", 211u);
            }
            return fileName;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitMember", 0u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitMember", 2, "Fenvaza");
                DocuRef_ds = (Dynamics.AX.Application.Forms.DocPreview_E2.DocuRefDataSource)(object)base.dataSource((object)"DocuRef");
                DocuValue_ds = (FormDataSource)(object)base.dataSource((object)"DocuValue");
                DocumentActions = (FormButtonGroupControl)(object)base.control(this.controlId((string)"DocumentActions"));
                Remove = (FormButtonControl)(object)base.control(this.controlId((string)"Remove"));
                DocumentName = (FormStaticTextControl)(object)base.control(this.controlId((string)"DocumentName"));
                DocuViewerContainer_ettach1 = (DocuViewerContainer_ettach)(object)base.control(this.controlId((string)"DocuViewerContainer_ettach1"));
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitMember", 0u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitMember", 2, "Fenvaza");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitDataMethods", 0u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitDataMethods", 2, "Fenvaza");
                addDisplayMethod("fileExtension", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"smmFileExtension"), 0, "DocuRef", true);
                addDisplayMethod("fileType", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"FilenameType"), 0, "DocuRef", true);
                addDisplayMethod("tableLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"TableLabel"), 0, "DocuRef", true);
                addDisplayMethod("firstLine", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"FirstLine"), 0, "DocuRef", true);
                addDisplayMethod("isValueAttached", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"DocuIsValueAttached"), 0, "DocuRef", true);
                addDisplayMethod("originalFileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"Filename"), 0, "DocuRef", true);
                addDisplayMethod("refCaption", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"TableCaption"), 0, "DocuRef", true);
                addDisplayMethod("refTablename", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"TableName"), 0, "DocuRef", true);
                addDisplayMethod("url", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"URL"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"TableLabel"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuRef", true);
                addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
                addDisplayMethod("fileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"Filename"), 0, "DocuValue", true);
                addDisplayMethod("fileNameValue", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id((string)"Filename"), 0, "DocuValue", true);
                addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuValue", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((string)"DocPreview_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke((xFormRun)this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitDataMethods", 0u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }
        private System.Collections.Generic.Stack<int> getCocCallStack(string methodName)
        {
            if (cocCallStacks == null)
            {
                cocCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> callStack;
            if (cocCallStacks.TryGetValue(methodName, out callStack))
            {
                return callStack;
            }
            callStack = new System.Collections.Generic.Stack<int>();
            cocCallStacks.Add(methodName, callStack);
            return callStack;
        }
        private void removeCocCallStack(string methodName)
        {
            cocCallStacks.Remove(methodName);
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DocPreview_E2), (object)this);
            }
        }
        private Dynamics.AX.Application.DocuRef DocuRef
        {
            get
            {
                if ((object)_DocuRef == null)
                {
                    FormObjectSet formDataSource = this.dataSource((object)"DocuRef");
                    if ((object)formDataSource == null)
                    {
                        return new Dynamics.AX.Application.DocuRef();
                    }
                    _DocuRef = (object)formDataSource.cursor() as Dynamics.AX.Application.DocuRef;
                }
                return _DocuRef;
            }
            set
            {
                _DocuRef = value;
            }
        }
        private Query DocuRef_q
        {
            get
            {
                if ((object)_DocuRef_q == null)
                {
                    FormObjectSet formDataSource = this.dataSource((object)"DocuRef");
                    _DocuRef_q = (object)((FormDataSource)(object)formDataSource).query() as Query;
                }
                return _DocuRef_q;
            }
            set
            {
                _DocuRef_q = value;
            }
        }
        private QueryRun DocuRef_qr
        {
            get
            {
                if ((object)_DocuRef_qr == null)
                {
                    FormObjectSet formDataSource = this.dataSource((object)"DocuRef");
                    _DocuRef_qr = (object)((FormDataSource)(object)formDataSource).queryRun() as QueryRun;
                }
                return _DocuRef_qr;
            }
            set
            {
                _DocuRef_qr = value;
            }
        }
        private Dynamics.AX.Application.DocuValue DocuValue
        {
            get
            {
                if ((object)_DocuValue == null)
                {
                    FormObjectSet formDataSource = this.dataSource((object)"DocuValue");
                    if ((object)formDataSource == null)
                    {
                        return new Dynamics.AX.Application.DocuValue();
                    }
                    _DocuValue = (object)formDataSource.cursor() as Dynamics.AX.Application.DocuValue;
                }
                return _DocuValue;
            }
            set
            {
                _DocuValue = value;
            }
        }
        private Query DocuValue_q
        {
            get
            {
                if ((object)_DocuValue_q == null)
                {
                    FormObjectSet formDataSource = this.dataSource((object)"DocuValue");
                    _DocuValue_q = (object)((FormDataSource)(object)formDataSource).query() as Query;
                }
                return _DocuValue_q;
            }
            set
            {
                _DocuValue_q = value;
            }
        }
        private QueryRun DocuValue_qr
        {
            get
            {
                if ((object)_DocuValue_qr == null)
                {
                    FormObjectSet formDataSource = this.dataSource((object)"DocuValue");
                    _DocuValue_qr = (object)((FormDataSource)(object)formDataSource).queryRun() as QueryRun;
                }
                return _DocuValue_qr;
            }
            set
            {
                _DocuValue_qr = value;
            }
        }
        private void __SetupArgs(xArgs formArgs)
        {
            this.xArgs = formArgs;
            if ((object)this.xArgs.@object() == null)
            {
                this.xArgs.name("DocPreview_E2");
            }
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            base.RegisterXppILImplementation("Forms.DocPreview_E2");
        }
        public DocPreview_E2(xArgs formArgs)
        {
            __InitFields();
            __SetupArgs(formArgs);
        }
        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
        {
            bool inPublisherScope = false;
            Form formDefinition;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitializeExtDesign", 71u);
                inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitializeExtDesign", 2, "Fenvaza");
                formDefinition = ((xFormRun)formRun).form();
                FormBuildDesign design = formDefinition.design();
                FormBuildDataSource docuRefDataSource = formDefinition.dataSource((object)"DocuRef");
                FormBuildDataSource docuValueDataSource = formDefinition.dataSource((object)"DocuValue");
                FormBuildControl documentViewerGroup = (object)design.control((object)"DocumentViewerGrp") as FormBuildControl;
                DocuViewerContainerBuild_ettach viewerContainer = (DocuViewerContainerBuild_ettach)(object)documentViewerGroup.addControlEx((string)"DocuViewerContainer_ettach", (string)"DocuViewerContainer_ettach1", (FormBuildControl)null, true);
                ((FormBuildContainerControl)viewerContainer).autoDeclaration(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(1));
                ((FormBuildContainerControl)viewerContainer).name("DocuViewerContainer_ettach1");
                ((FormBuildContainerControl)viewerContainer).autoDeclaration(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(1));
                ((FormBuildContainerControl)viewerContainer).name("DocuViewerContainer_ettach1");
                ((FormBuildContainerControl)viewerContainer).height(0, 3);
                ((FormBuildContainerControl)viewerContainer).width(300, -1);
                viewerContainer.imageAnnotatorControllerClassName((string)"DocuRefImageAnnotatorController");
                viewerContainer.dataSource((string)"DocuRef");
                viewerContainer.disableDelete(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id((string)"boolean"), (string)"True")));
                viewerContainer.disableUpload(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id((string)"boolean"), (string)"True")));
                viewerContainer.disableURL(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id((string)"boolean"), (string)"False")));
                viewerContainer.disableNotes(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id((string)"boolean"), (string)"False")));
                viewerContainer.disableAnnotator(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id((string)"boolean"), (string)"True")));
                viewerContainer.disableDocumentViewer(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id((string)"boolean"), (string)"False")));
                viewerContainer.maxWidth(300);
                viewerContainer.maxHeight(450);
                viewerContainer.showScanProcessInfo(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id((string)"boolean"), (string)"False")));
                viewerContainer.isPreviewForm(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id((string)"boolean"), (string)"True")));
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitializeExtDesign", 71u);
                if (inPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
            return formDefinition;
        }
        private class DocuRefDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DocPreview_E2 _form;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DocPreview_E2 _element;
            private DocPreview_E2 form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }
            private DocPreview_E2 element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }
            public DocuRefDataSource(nint handle, object formInstance) : base(handle)
            {
                form = (DocPreview_E2)formInstance;
                element = form;
            }
            public DocuRefDataSource()
            {
            }
            public DocuRefDataSource(nint handle) : base(handle)
            {
            }
            [System.Diagnostics.DebuggerHidden]
            public virtual object[] getThumbnail_E2([System.Runtime.InteropServices.In] Dynamics.AX.Application.DocuRef _docuRef)
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod((string)"getThumbnail_E2", (string)"DocuRef", (string)"DocPreview_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState((object)this, (string)"getThumbnail_E2", (string)"DocuRef", (string)"DocPreview_E2");
                    object[] callArgs = new object[2];
                    callArgs[0] = this;
                    callArgs[1] = _docuRef;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer((object)Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", callArgs));
                }
                return __nce88908aa51f6bf8a308c312(_docuRef);
            }
            public virtual object[] __nce88908aa51f6bf8a308c312([System.Runtime.InteropServices.In] Dynamics.AX.Application.DocuRef _docuRef)
            {
                bool inPublisherScope = false;
                object[] thumbnail;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::getThumbnail_E2", 220u);
                    inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getThumbnail_E2", 2, "Fenvaza");
                    Dynamics.AX.Application.DocuRef docuRef = _docuRef;
                    if ((object)_docuRef == null)
                    {
                        throw new System.NullReferenceException();
                    }
                    thumbnail = DocuRef_E2_Extension.getThumbnail_E2(docuRef, _docuRef);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::getThumbnail_E2", 220u);
                    if (inPublisherScope)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getThumbnail_E2", 2, "Fenvaza");
                    }
                }
                return thumbnail;
            }
            [System.Diagnostics.DebuggerHidden]
            public override bool validateWrite()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod((string)"validateWrite", (string)"DocuRef", (string)"DocPreview_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState((object)this, (string)"validateWrite", (string)"DocuRef", (string)"DocPreview_E2");
                    object[] callArgs = new object[1];
                    callArgs[0] = this;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((object)Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("validateWrite", callArgs));
                }
                return __na49bab703ea80748792ed031();
            }
            public virtual bool __na49bab703ea80748792ed031()
            {
                bool inPublisherScope = false;
                bool isValid;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::validateWrite", 233u);
                    inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.validateWrite", 2, "Fenvaza");
                    isValid = true;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::validateWrite", 233u);
                    if (inPublisherScope)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.validateWrite", 2, "Fenvaza");
                    }
                }
                return isValid;
            }
        }
        private class Open : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DocPreview_E2 _form;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DocPreview_E2 _element;
            private DocPreview_E2 form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }
            private DocPreview_E2 element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }
            public Open()
            {
            }
            public Open(nint handle, object formInstance) : base(handle)
            {
                form = (DocPreview_E2)formInstance;
                element = form;
            }
            public Open(nint handle) : base(handle)
            {
            }
            public override void clicked()
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+Open::clicked", 266u);
                    inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.clicked", 2, "Fenvaza");
                    element.getDocuRef(true, false);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+Open::clicked", 266u);
                    if (inPublisherScope)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.clicked", 2, "Fenvaza");
                    }
                }
            }
        }
        public class DocPreview_E2CoCHelper
        {
            public static System.Collections.Generic.List<DocPreview_E2.InitHandler> initList = new System.Collections.Generic.List<DocPreview_E2.InitHandler>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocPreview_E2.GetCallerDocuHandler> getCallerDocuList = new System.Collections.Generic.List<DocPreview_E2.GetCallerDocuHandler>(4);
            public static System.Collections.Generic.List<System.Type> getCallerDocuTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DocPreview_E2.GetDocuRefHandler> getDocuRefList = new System.Collections.Generic.List<DocPreview_E2.GetDocuRefHandler>(4);
            public static System.Collections.Generic.List<System.Type> getDocuRefTypeList = new System.Collections.Generic.List<System.Type>(4);
            [System.Diagnostics.DebuggerHidden]
            public static void callNextInit(DocPreview_E2 instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCocCallStack("init");
                if (callStack != null && initList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < initList.Count)
                    {
                        System.Type instanceType = ((object)instance).GetType();
                        while (index < initTypeList.Count && !(instanceType.Equals(initTypeList[index]) || instanceType.IsSubclassOf(initTypeList[index])))
                        {
                            index++;
                        }
                        if (index < initList.Count)
                        {
                            DocPreview_E2.InitHandler next = initList[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            next.Invoke(instance);
                            return;
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                instance.initImplementation();
            }
            [System.Diagnostics.DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.Common callNextGetCallerDocu(DocPreview_E2 instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCocCallStack("getCallerDocu");
                if (callStack != null && getCallerDocuList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < getCallerDocuList.Count)
                    {
                        System.Type instanceType = ((object)instance).GetType();
                        while (index < getCallerDocuTypeList.Count && !(instanceType.Equals(getCallerDocuTypeList[index]) || instanceType.IsSubclassOf(getCallerDocuTypeList[index])))
                        {
                            index++;
                        }
                        if (index < getCallerDocuList.Count)
                        {
                            DocPreview_E2.GetCallerDocuHandler next = getCallerDocuList[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next.Invoke(instance);
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                return instance.getCallerDocuImplementation();
            }
            [System.Diagnostics.DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.Common callNextGetDocuRef(DocPreview_E2 instance, bool _select, bool useDefaultSelect)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCocCallStack("getDocuRef");
                if (callStack != null && getDocuRefList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < getDocuRefList.Count)
                    {
                        System.Type instanceType = ((object)instance).GetType();
                        while (index < getDocuRefTypeList.Count && !(instanceType.Equals(getDocuRefTypeList[index]) || instanceType.IsSubclassOf(getDocuRefTypeList[index])))
                        {
                            index++;
                        }
                        if (index < getDocuRefList.Count)
                        {
                            DocPreview_E2.GetDocuRefHandler next = getDocuRefList[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next.Invoke(instance, _select);
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                return instance.getDocuRefImplementation(_select, useDefaultSelect);
            }
        }
        public delegate Microsoft.Dynamics.Ax.Xpp.Common GetCallerDocuHandler(DocPreview_E2 form);
        public delegate Microsoft.Dynamics.Ax.Xpp.Common GetDocuRefHandler(DocPreview_E2 form, bool select);
        public delegate void InitHandler(DocPreview_E2 form);
    }
}
