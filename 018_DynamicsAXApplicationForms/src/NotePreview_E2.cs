using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms;

[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((CompilerElementType)1)]
public partial class NotePreview_E2 : FormRun
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int classId;

    public static XppPrePostDelegate preInitHandler;

    public static XppPrePostDelegate postInitHandler;

    public static XppPrePostDelegate preGetCallerDocuHandler;

    public static XppPrePostDelegate postGetCallerDocuHandler;

    public static XppPrePostDelegate preGetDocuRefHandler;

    public static XppPrePostDelegate postGetDocuRefHandler;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<string, Stack<int>> chainOfCommandStacks;

    public DocuValue receipt;

    public DocuRef receiptRef;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DocuRef _DocuRef;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _DocuRef_q;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _DocuRef_qr;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DocuValue _DocuValue;

    public FormDataSource DocuValue_ds;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Query _DocuValue_q;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryRun _DocuValue_qr;

    public FormButtonGroupControl DocumentActions;

    public FormButtonControl Remove;

    public TagItControl_E2 TagItControl_E21;

    public FormStaticTextControl DocumentName;

    public Form form;

    public NotePreview_E2 element;

    private xArgs xArgs;

    private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

    public NotePreview_E2()
    {
        __InitFields();
        Args args = new Args();
        args.name("NotePreview_E2");
        __SetupArgs(args);
    }

    private void __InitFields()
    {
        receipt = new DocuValue();
        receiptRef = new DocuRef();
    }

    public override int handle()
    {
        return classId;
    }

    public override int kernelhandle()
    {
        return classId;
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    static NotePreview_E2()
    {
        try
        {
            classId = PredefinedFunctions.ClassName2Id("FormRun");
            ReflectionCallHelper.InitializeXppType("Form.NotePreview_E2");
        }
        catch (Exception innerException)
        {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
        }
    }

    private static Common asCommon(object _value)
    {
        object value = CastHelper.ObjectToCommon(_value);
        if (value != null)
        {
            return (Common)value;
        }
        Common common = new Common();
        common.SetNullCursor();
        return common;
    }

    private bool initDisplayOptions()
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::initDisplayOptions", 21u);
            DragDropLicenseType_E2 dragDropLicenseType_E = Dynamics.AX.Application.DragDropParameters_E2.find().getFunc();
            if (!EqualHelper.Equal(dragDropLicenseType_E, DragDropLicenseType_E2.Operational) && !EqualHelper.Equal(dragDropLicenseType_E, DragDropLicenseType_E2.InitialViewer) && !EqualHelper.Equal(dragDropLicenseType_E, DragDropLicenseType_E2.Viewer))
            {
                return true;
            }
            return false;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::initDisplayOptions", 21u);
        }
    }

    [DebuggerHidden]
    public override void init()
    {
        if (NotePreview_E2CoCHelper.initList.Count <= 0)
        {
            initImplementation();
            return;
        }
        Stack<int> stack = default(Stack<int>);
        try
        {
            stack = getChainOfCommandStack("init");
            stack.Push(0);
            NotePreview_E2CoCHelper.nextInit(this);
        }
        finally
        {
            stack.Pop();
            if (stack.Count <= 0)
            {
                removeChainOfCommandStack("init");
            }
        }
    }

    public void initImplementation()
    {
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        bool flag = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::init", 117u);
            flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.init", 2, "Fenvaza");
            ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
            try
            {
                using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                {
                    __InitializeExtDesign(this);
                }
                if (preInitHandler != null || postInitHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    preInitHandler?.Invoke(prePostArgs);
                }
                base.init();
                if ((TrueFalseHelper.TrueFalse(args()) && TrueFalseHelper.TrueFalse(asCommon(args().record()))) ? (args().dataset() == DocuRef.__k_DocuRefId) : false)
                {
                    receiptRef = (DocuRef)(object)args().record().GetMapTable();
                    long recId = ((Common)receiptRef).RecId;
                    receipt = DocuValue.find(receiptRef.ValueRecId);
                    DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue(recId));
                    DocuRef.data((Common)receiptRef);
                }
                else if (TrueFalseHelper.TrueFalse(args()) && TrueFalseHelper.TrueFalse(asCommon(args().record())) ? (args().dataset() == DocuValue.__k_DocuValueId) : false)
                {
                    receipt = (DocuValue)(object)args().record().GetMapTable();
                    DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue((object)((Common)receipt).RecId));
                }
                else if (TrueFalseHelper.TrueFalse(args().caller()))
                {
                    XppObjectBase xppObjectBase = args().caller();
                    if (EqualHelper.Equal(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "name", new object[0]), (object)"DragDropFormPart_E2"))
                    {
                        receiptRef = (DocuRef)(object)asCommon(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "getdocuref", new object[0])).GetMapTable();
                    }
                    else
                    {
                        XppObjectBase xppObjectBase2 = xppObjectBase;
                        Common common = asCommon(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase2, "getDocuRecord", new object[0]));
                        if (common.TableId == DocuRef.__k_DocuRefId)
                        {
                            receiptRef = (DocuRef)(object)common.GetMapTable();
                        }
                        else if (common.TableId == DocuValue.__k_DocuValueId)
                        {
                            receipt = (DocuValue)(object)common.GetMapTable();
                            DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue((object)((Common)receipt).RecId));
                        }
                        else
                        {
                            receiptRef = DocuRef.findTableIdRecId(common.dataAreaId, DocuRef.GetRootTableID(common.TableId), common.RecId);
                        }
                    }
                    if (TrueFalseHelper.TrueFalse((Common)receiptRef))
                    {
                        long recId2 = ((Common)receiptRef).RecId;
                        receipt = DocuValue.find(receiptRef.ValueRecId);
                        DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue((object)recId2));
                    }
                }
                else
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS22996")));
                }
                DocumentName.text(receiptRef.Name);
                updateButtonVisibilities();
                if (postInitHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInitHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::init", 117u);
            if (flag)
            {
                ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.init", 2, "Fenvaza");
            }
        }
    }

    [DebuggerHidden]
    public virtual Common getCallerDocu()
    {
        if (NotePreview_E2CoCHelper.getCallerDocuList.Count <= 0)
        {
            return getCallerDocuImplementation();
        }
        Stack<int> stack = default(Stack<int>);
        try
        {
            stack = getChainOfCommandStack("getCallerDocu");
            stack.Push(0);
            return NotePreview_E2CoCHelper.nextGetCallerDocu(this);
        }
        finally
        {
            stack.Pop();
            if (stack.Count <= 0)
            {
                removeChainOfCommandStack("getCallerDocu");
            }
        }
    }

    public Common getCallerDocuImplementation()
    {
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        bool flag = false;
        Common result;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::getCallerDocu", 128u);
            flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.getCallerDocu", 2, "Fenvaza");
            if (preGetCallerDocuHandler != null || postGetCallerDocuHandler != null)
            {
                prePostArgs = new XppPrePostArgs(this);
                preGetCallerDocuHandler?.Invoke(prePostArgs);
            }
            XppObjectBase xppObjectBase = args().caller();
            if (TrueFalseHelper.TrueFalse(xppObjectBase) ? Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "getCallerDocu") : false)
            {
                result = asCommon(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "getCallerDocu", new object[0]));
            }
            else
            {
                result = receiptRef;
            }
            if (postGetCallerDocuHandler != null)
            {
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(result);
                postGetCallerDocuHandler.Invoke(prePostArgs);
                Common common = asCommon(prePostArgs.getReturnValue());
                result = common;
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::getCallerDocu", 128u);
            if (flag)
            {
                ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.getCallerDocu", 2, "Fenvaza");
            }
        }
        return result;
    }

    private void reFresh()
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::reFresh", 138u);
            XppObjectBase xppObjectBase = args().caller();
            if (TrueFalseHelper.TrueFalse(xppObjectBase) ? Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "reFresh") : false)
            {
                XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "reFresh", new object[0]);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::reFresh", 138u);
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [OptionalParameterGeneratedMethod]
    [DebuggerHidden]
    public virtual Common getDocuRef([In] bool _select, [In] Common _docuRef, [In][DefaultParameterValue(true)] bool _useDefaultSelect, [In][DefaultParameterValue(true)] bool _useDefaultDocuRef)
    {
        if (_useDefaultSelect)
        {
            _select = false;
        }
        if (_useDefaultDocuRef)
        {
            _docuRef = DocuRef;
        }
        if (NotePreview_E2CoCHelper.getDocuRefList.Count <= 0)
        {
            return getDocuRefImplementation(_select, _docuRef, _useDefaultSelect, _useDefaultDocuRef);
        }
        Stack<int> stack = default(Stack<int>);
        try
        {
            stack = getChainOfCommandStack("getDocuRef");
            stack.Push(0);
            return NotePreview_E2CoCHelper.nextGetDocuRef(this, _select, _docuRef, _useDefaultSelect, _useDefaultDocuRef);
        }
        finally
        {
            stack.Pop();
            if (stack.Count <= 0)
            {
                removeChainOfCommandStack("getDocuRef");
            }
        }
    }

    public Common getDocuRefImplementation([In] bool _select, [In] Common _docuRef, [In][DefaultParameterValue(true)] bool _useDefaultSelect, [In][DefaultParameterValue(true)] bool _useDefaultDocuRef)
    {
        XppPrePostArgs prePostArgs = default(XppPrePostArgs);
        bool flag = false;
        Common result;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::getDocuRef", 171u);
            flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.getDocuRef", 2, "Fenvaza");
            if (preGetDocuRefHandler != null || postGetDocuRefHandler != null)
            {
                prePostArgs = new XppPrePostArgs(this);
                if (preGetDocuRefHandler != null)
                {
                    prePostArgs.addArg("_select", _select);
                    prePostArgs.addArg("_docuRef", _docuRef);
                    preGetDocuRefHandler.Invoke(prePostArgs);
                    _select = CastHelper.ToBoolean(prePostArgs.getArg("_select"));
                    Common _docuRef2 = asCommon(prePostArgs.getArg("_docuRef"));
                    _docuRef = _docuRef2;
                }
            }
            XppObjectBase xppObjectBase = args().caller();
            if (_select && (TrueFalseHelper.TrueFalse(xppObjectBase) ? Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "openDocuView") : false))
            {
                XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "openDocuView", new object[] { _docuRef });
            }
            if (TrueFalseHelper.TrueFalse(xppObjectBase) ? Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "getDocuRef") : false)
            {
                XppObjectBase xppObjectBase2 = xppObjectBase;
                Common common = asCommon(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase2, "getDocuRef", new object[0]));
                FormDataSource formDataSource = (FormDataSource)(object)common.dataSource();
                formDataSource.positionToRecord((Common)DocuRef);
                if (_select ? Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "selectDocuRefRecord") : false)
                {
                    XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "selectDocuRefRecord", new object[] { DocuRef });
                }
                result = common;
            }
            else
            {
                result = DocuRef;
            }
            if (postGetDocuRefHandler != null)
            {
                prePostArgs.setArg("_select", _select);
                prePostArgs.setArg("_docuRef", _docuRef);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(result);
                postGetDocuRefHandler.Invoke(prePostArgs);
                Common common2 = asCommon(prePostArgs.getReturnValue());
                result = common2;
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::getDocuRef", 171u);
            if (flag)
            {
                ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.getDocuRef", 2, "Fenvaza");
            }
        }
        return result;
    }

    private void updateButtonVisibilities()
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::updateButtonVisibilities", 199u);
            FormRun formRun = (FormRun)(object)args().caller();
            if (TrueFalseHelper.TrueFalse(formRun) && ((xFormRun)formRun).design().windowType() == 5)
            {
            }
            else if (TrueFalseHelper.TrueFalse(formRun) && ((xFormRun)formRun).design().style() == 14)
            {
                Remove.visible(false);
            }
            if (initDisplayOptions())
            {
                DocumentActions.visible(false);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::updateButtonVisibilities", 199u);
        }
    }

    private void refreshCaller()
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::refreshCaller", 210u);
            XppObjectBase xppObjectBase = args().caller();
            XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "refresh", new object[0]);
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::refreshCaller", 210u);
        }
    }

    private string getLanguageId()
    {
        string result;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::getLanguageId", 216u);
            string language = ((xInfo)(object)new xInfo().VerifyKernelClass()).language();
            result = SrsReportRunUtil.getSpecificCultureName(language);
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::getLanguageId", 216u);
        }
        return result;
    }

    private string getPdfFileName()
    {
        string result;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::getPdfFileName", 226u);
            string text = receiptRef.originalFileName();
            result = text;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::getPdfFileName", 226u);
        }
        return result;
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    public override void __InitMember()
    {
        bool flag = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::__InitMember", 0u);
            flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.__InitMember", 2, "Fenvaza");
            DocuRefDataSource val = (DocuRefDataSource)(object)base.dataSource((object)"DocuRef");
            DocuRef_ds = val;
            FormDataSource formDataSource = (FormDataSource)(object)base.dataSource((object)"DocuValue");
            DocuValue_ds = formDataSource;
            int controlId = this.controlId("DocumentActions");
            FormButtonGroupControl formButtonGroupControl = (FormButtonGroupControl)(object)base.control(controlId);
            DocumentActions = formButtonGroupControl;
            int controlId2 = this.controlId("Remove");
            FormButtonControl formButtonControl = (FormButtonControl)(object)base.control(controlId2);
            Remove = formButtonControl;
            int controlId3 = this.controlId("TagItControl_E21");
            TagItControl_E2 tagItControl_E = (TagItControl_E2)(object)base.control(controlId3);
            TagItControl_E21 = tagItControl_E;
            int controlId4 = this.controlId("DocumentName");
            FormStaticTextControl formStaticTextControl = (FormStaticTextControl)(object)base.control(controlId4);
            DocumentName = formStaticTextControl;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::__InitMember", 0u);
            if (flag)
            {
                ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.__InitMember", 2, "Fenvaza");
            }
        }
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    public override void __InitDataMethods()
    {
        bool flag = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::__InitDataMethods", 0u);
            flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.__InitDataMethods", 2, "Fenvaza");
            addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
            addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
            addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
            addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
            addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
            addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
            addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
            addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
            addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, DocuRef.__k_DocuRefId, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuRef", true);
            addDisplayMethod("getThumbnail_E2", 3, 7, 0, DocuRef.__k_DocuRefId, "DocuRef", false);
            addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
            addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
            addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
            addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuValue", true);
            if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
            {
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("NotePreview_E2");
            }
            CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::__InitDataMethods", 0u);
            if (flag)
            {
                ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.__InitDataMethods", 2, "Fenvaza");
            }
        }
    }

    private Stack<int> getChainOfCommandStack(string _stackKey)
    {
        if (chainOfCommandStacks == null)
        {
            chainOfCommandStacks = new Dictionary<string, Stack<int>>();
        }
        Stack<int> value;
        if (chainOfCommandStacks.TryGetValue(_stackKey, out value))
        {
            return value;
        }
        value = new Stack<int>();
        chainOfCommandStacks.Add(_stackKey, value);
        return value;
    }

    private void removeChainOfCommandStack(string _stackKey)
    {
        chainOfCommandStacks.Remove(_stackKey);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(NotePreview_E2), this);

    private DocuRef DocuRef
    {
        get
        {
            if (_DocuRef == null)
            {
                FormObjectSet formObjectSet = this.dataSource((object)"DocuRef");
                if (formObjectSet == null)
                {
                    return new DocuRef();
                }
                _DocuRef = (object)formObjectSet.cursor() as DocuRef;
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
            if (_DocuRef_q == null)
            {
                FormObjectSet formObjectSet = this.dataSource((object)"DocuRef");
                _DocuRef_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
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
            if (_DocuRef_qr == null)
            {
                FormObjectSet formObjectSet = this.dataSource((object)"DocuRef");
                _DocuRef_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
            }
            return _DocuRef_qr;
        }
        set
        {
            _DocuRef_qr = value;
        }
    }

    private DocuValue DocuValue
    {
        get
        {
            if (_DocuValue == null)
            {
                FormObjectSet formObjectSet = this.dataSource((object)"DocuValue");
                if (formObjectSet == null)
                {
                    return new DocuValue();
                }
                _DocuValue = (object)formObjectSet.cursor() as DocuValue;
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
            if (_DocuValue_q == null)
            {
                FormObjectSet formObjectSet = this.dataSource((object)"DocuValue");
                _DocuValue_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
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
            if (_DocuValue_qr == null)
            {
                FormObjectSet formObjectSet = this.dataSource((object)"DocuValue");
                _DocuValue_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
            }
            return _DocuValue_qr;
        }
        set
        {
            _DocuValue_qr = value;
        }
    }

    private void __SetupArgs([In] xArgs _args)
    {
        xArgs = _args;
        if (xArgs.@object() == null)
        {
            xArgs.name("NotePreview_E2");
        }
        element = this;
        base.@new(xArgs);
        form = base.form();
        RegisterXppILImplementation("Forms.NotePreview_E2");
    }

    public NotePreview_E2([In] xArgs _args)
    {
        __InitFields();
        __SetupArgs(_args);
    }

    internal static Form __InitializeExtDesign([In] FormRun formRun)
    {
        bool flag = false;
        Form result;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::__InitializeExtDesign", 59u);
            flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.__InitializeExtDesign", 2, "Fenvaza");
            Form form = ((xFormRun)formRun).form();
            FormBuildDesign formBuildDesign = null;
            FormBuildButtonGroupControl formBuildButtonGroupControl = null;
            TagItControlBuild_E2 tagItControlBuild_E = null;
            FormBindingDataField formBindingDataField = null;
            formBuildDesign = form.design();
            formBuildButtonGroupControl = (FormBuildButtonGroupControl)(object)((object)formBuildDesign.control((object)"DocumentActions") as FormBuildControl);
            tagItControlBuild_E = (TagItControlBuild_E2)(object)formBuildDesign.addControlEx("TagItControl_E2", "TagItControl_E21", (FormBuildControl)formBuildButtonGroupControl);
            ((FormBuildControl)tagItControlBuild_E).autoDeclaration(CastHelper.ToBoolean(true));
            ((FormBuildControl)tagItControlBuild_E).name("TagItControl_E21");
            tagItControlBuild_E.dataSource("DocuRef");
            tagItControlBuild_E.parmDataSource("DocuRef");
            formBindingDataField = new FormBindingDataField();
            formBindingDataField.parmDataSource("DocuRef");
            formBindingDataField.parmDataField("RecordIdentifiers_E2");
            tagItControlBuild_E.parmTags(formBindingDataField);
            result = form;
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2::__InitializeExtDesign", 59u);
            if (flag)
            {
                ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.__InitializeExtDesign", 2, "Fenvaza");
            }
        }
        return result;
    }

    private class DocuRefDataSource : FormDataSource
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NotePreview_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NotePreview_E2 _element;

        private NotePreview_E2 form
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

        private NotePreview_E2 element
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

        public DocuRefDataSource(IntPtr _handle, object _formRun) : base(_handle)
        {
            form = (NotePreview_E2)_formRun;
            element = form;
        }

        public DocuRefDataSource()
        {
        }

        public DocuRefDataSource(IntPtr _handle) : base(_handle)
        {
        }

        [DebuggerHidden]
        public virtual object[] getThumbnail_E2([In] DocuRef _docuRef)
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "NotePreview_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "NotePreview_E2");
                return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", new object[] { this, _docuRef }));
            }
            return getThumbnail_E2Implementation(_docuRef);
        }

        public virtual object[] getThumbnail_E2Implementation([In] DocuRef _docuRef)
        {
            bool flag = false;
            object[] result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2+DocuRef::getThumbnail_E2", 235u);
                flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.getThumbnail_E2", 2, "Fenvaza");
                result = DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2+DocuRef::getThumbnail_E2", 235u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.getThumbnail_E2", 2, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override void linkActive()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("linkActive", "DocuRef", "NotePreview_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "linkActive", "DocuRef", "NotePreview_E2");
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("linkActive", new object[] { this });
                return;
            }
            linkActiveImplementation();
        }

        public virtual void linkActiveImplementation()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2+DocuRef::linkActive", 243u);
                flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.linkActive", 2, "Fenvaza");
                base.linkActive();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2+DocuRef::linkActive", 243u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.linkActive", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void executeQuery()
        {
            if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef", "NotePreview_E2"))
            {
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef", "NotePreview_E2");
                FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", new object[] { this });
                return;
            }
            executeQueryImplementation();
        }

        public virtual void executeQueryImplementation()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2+DocuRef::executeQuery", 253u);
                flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.executeQuery", 2, "Fenvaza");
                base.executeQuery();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2+DocuRef::executeQuery", 253u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.executeQuery", 2, "Fenvaza");
                }
            }
        }
    }

    private class Open : FormButtonControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NotePreview_E2 _form;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NotePreview_E2 _element;

        private NotePreview_E2 form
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

        private NotePreview_E2 element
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

        public Open(IntPtr _handle, object _formRun) : base(_handle)
        {
            form = (NotePreview_E2)_formRun;
            element = form;
        }

        public Open(IntPtr _handle) : base(_handle)
        {
        }

        public override void clicked()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2+Open::clicked", 286u);
                flag = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.clicked", 2, "Fenvaza");
                element.getDocuRef(true, null, false, true);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_NotePreview_E2.xpp", "Dynamics.AX.Application.Forms.NotePreview_E2+Open::clicked", 286u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.clicked", 2, "Fenvaza");
                }
            }
        }
    }

    public class NotePreview_E2CoCHelper
    {
        public static List<InitDelegate> initList = new List<InitDelegate>(4);

        public static List<Type> initTypeList = new List<Type>(4);

        public static List<GetCallerDocuDelegate> getCallerDocuList = new List<GetCallerDocuDelegate>(4);

        public static List<Type> getCallerDocuTypeList = new List<Type>(4);

        public static List<GetDocuRefDelegate> getDocuRefList = new List<GetDocuRefDelegate>(4);

        public static List<Type> getDocuRefTypeList = new List<Type>(4);

        [DebuggerHidden]
        public static void nextInit(NotePreview_E2 instance)
        {
            Stack<int> stack = instance.getChainOfCommandStack("init");
            if (stack != null && initList != null && stack.Count != 0)
            {
                int index;
                if ((index = stack.Peek()) < initList.Count)
                {
                    while (index < initTypeList.Count)
                    {
                        if (instance.GetType().Equals(initTypeList[index]) || instance.GetType().IsSubclassOf(initTypeList[index]))
                        {
                            break;
                        }
                        index++;
                    }
                    if (index < initList.Count)
                    {
                        InitDelegate next = initList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next.Invoke(instance);
                        return;
                    }
                    stack.Pop();
                    stack.Push(index);
                }
            }
            instance.initImplementation();
        }

        [DebuggerHidden]
        public static Common nextGetCallerDocu(NotePreview_E2 instance)
        {
            Stack<int> stack = instance.getChainOfCommandStack("getCallerDocu");
            if (stack != null && getCallerDocuList != null && stack.Count != 0)
            {
                int index;
                if ((index = stack.Peek()) < getCallerDocuList.Count)
                {
                    while (index < getCallerDocuTypeList.Count)
                    {
                        if (instance.GetType().Equals(getCallerDocuTypeList[index]) || instance.GetType().IsSubclassOf(getCallerDocuTypeList[index]))
                        {
                            break;
                        }
                        index++;
                    }
                    if (index < getCallerDocuList.Count)
                    {
                        GetCallerDocuDelegate next = getCallerDocuList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(instance);
                    }
                    stack.Pop();
                    stack.Push(index);
                }
            }
            return instance.getCallerDocuImplementation();
        }

        [DebuggerHidden]
        public static Common nextGetDocuRef(NotePreview_E2 instance, bool _select, Common _docuRef, bool _useDefaultSelect, bool _useDefaultDocuRef)
        {
            Stack<int> stack = instance.getChainOfCommandStack("getDocuRef");
            if (stack != null && getDocuRefList != null && stack.Count != 0)
            {
                int index;
                if ((index = stack.Peek()) < getDocuRefList.Count)
                {
                    while (index < getDocuRefTypeList.Count)
                    {
                        if (instance.GetType().Equals(getDocuRefTypeList[index]) || instance.GetType().IsSubclassOf(getDocuRefTypeList[index]))
                        {
                            break;
                        }
                        index++;
                    }
                    if (index < getDocuRefList.Count)
                    {
                        GetDocuRefDelegate next = getDocuRefList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(instance, _select, _docuRef);
                    }
                    stack.Pop();
                    stack.Push(index);
                }
            }
            return instance.getDocuRefImplementation(_select, _docuRef, _useDefaultSelect, _useDefaultDocuRef);
        }
    }

    public delegate Common GetCallerDocuDelegate(NotePreview_E2 p0);

    public delegate Common GetDocuRefDelegate(NotePreview_E2 p0, bool p1, Common p2);

    public delegate void InitDelegate(NotePreview_E2 p0);
}
